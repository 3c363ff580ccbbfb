using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Platform.Amap.Sdk.Models.Room;

namespace DataMigrations.Amap.Entities;

/// <summary>
/// Inherits BaseRoomDetail and adds the platform ids and source supplier ids. The index on
/// SourceSupplierRoomId is named SupplierRoomId, so search by that name.
/// </summary>
[Index(nameof(HotelId), Name = "IX_PlatformRoomType_HotelId")]
[Index(nameof(SourceSupplierRoomId), Name = "IX_PlatformRoomType_SupplierRoomId")]
public class PlatformRoomType : BaseRoomDetail
{
    /// <summary>
    /// 房型ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    [Column(TypeName = "varchar(50)")]
    public string RoomID { get; set; }

    /// <summary>
    /// 酒店ID
    /// </summary>
    public long HotelId { get; set; }
    
    /// <summary>
    /// 渠道房型ID
    /// </summary>
    public string? BaiduRoomId { get; set; }

    /// <summary>
    /// 床型
    /// </summary>
    public string? BedType { get; set; }


    /// <summary>
    /// 来源供应商房型ID 
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    public string SourceSupplierRoomId { get; set; }

    /// <summary>
    /// 来源供应商酒店ID 
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    public string SourceSupplierHotelId { get; set; }

    /// <summary>
    /// 来源供应商
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier SourceSupplier { get; set; }
    
    /// <summary>
    /// 床型详情
    /// </summary>
    public string? BedDetail { get; set; }

    /// <summary>
    /// 无线宽带（1免费 2收费  3收费）
    /// </summary>
    public int WirelessBroadnet { get; set; }

    /// <summary>
    /// 有线宽带（1免费 2收费  3收费）
    /// </summary>
    public int WiredBroadnet { get; set; }

    /// <summary>
    /// 洗浴用品（1有  0无）
    /// </summary>
    public string Bath { get; set; }

    /// <summary>
    /// 携程房型ID
    /// </summary>
    public string? CtripRoomId { get; set; }
    /// <summary>
    /// 是否在线
    /// </summary>
    public bool IsOnline { get; set; }
    /// <summary>
    /// 渠道是否在线
    /// </summary>
    public bool BaiduIsOnline { get; set; }

    /// <summary>
    /// 最少住客数
    /// </summary>
    public int MinBedCount { get; set; }
    /// <summary>
    /// 最多住客数
    /// </summary>
    public int MaxBedCount { get; set; }

    /// <summary>
    /// 房型标准名
    /// </summary>
    public string? StandardRoomName { get; set; }

    /// <summary>
    /// 完整的标准房名，合并父子关系的房型
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public string? StandardFullRoomName { get; set; }

    /// <summary>
    /// 标准房型面积
    /// </summary>
    public string? StandardArea { get; set; }

    /// <summary>
    /// 标准楼层信息
    /// </summary>
    public string StandardFloor { get; set; }

    /// <summary>
    /// 标准床型信息
    /// </summary>
    public string StandardBedDetail { get; set; }

    /// <summary>
    /// 原始面积信息
    /// </summary>
    public string OrginArea { get; set; }

    /// <summary>
    /// 第三方房型扩展字段
    /// </summary>
    public string ThirdRoomInfo { get; set; }

    /// <summary>
    /// 图片, 图集使用分号分隔
    /// </summary>
    public string Images { get; set; }

    /// <summary>
    /// No defaults here. Both stay DateTime.MinValue unless set, and StandardFullRoomName is never
    /// stored: it carries both NotMapped and SugarColumn IsIgnore so neither ORM maps it. RoomID
    /// alone is the key, so room ids must be unique across all hotels, not just within one.
    /// </summary>
    public DateTime CreateTime { get; set; }
    public DateTime UpdateTime { get; set; }
}
