using System.ComponentModel.DataAnnotations;

namespace DataMigrations.Amap.Entities;

/// <summary>
/// Links one supplier hotel to one platform hotel. The indexes here each cover a single column; a
/// lookup by supplier plus supplier hotel id uses the unique index that AmapDbContext adds.
/// </summary>
[Index(nameof(SupplierHotelId), Name = "IX_PlatformHotelMapping_SupplierHotelId")]
[Index(nameof(HotelId), Name = "IX_PlatformHotelMapping_HotelId")]
[Index(nameof(Supplier), Name = "IX_PlatformHotelMapping_Supplier")]
public class PlatformHotelMapping
{
    /// <summary>
    /// The key is a Guid; the unique index on SupplierHotelId and Supplier in AmapDbContext stops two
    /// rows for the same supplier and supplier hotel id.
    /// </summary>
    [Key] [SugarColumn(IsPrimaryKey = true)]
    public Guid PlatformHotelMappingId { get; set; }

    /// <summary>
    /// 供应商酒店id
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    public string SupplierHotelId { get; set; }

    /// <summary>
    /// 供应商
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }

    /// <summary>
    /// 酒店ID
    /// </summary>
    public long HotelId { get; set; }

    /// <summary>
    /// 平台酒店是否激活
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// 平台酒店渠道是否激活
    /// </summary>
    public bool BIsActive { get; set; }

    /// <summary>
    /// 渠道酒店是否激活
    /// </summary>
    public bool AmapIsActive { get; set; }
    
    /// <summary>
    /// 渠道酒店是否激活
    /// </summary>
    public bool BaiduIsActive { get; set; }

    /// <summary>
    /// 是否是非取消
    /// </summary>
    public bool IsNotCancel { get; set; }

    /// <summary>
    /// 渠道是否是非取消
    /// </summary>
    public bool BIsNotCancel { get; set; }

    /// <summary>
    /// 是否不含早
    /// </summary>
    public bool NotBreackfast { get; set; }

    /// <summary>
    /// 是否是黑名单
    /// </summary>
    public bool IsBlackList { get; set; }

    /// <summary>
    /// 是否匹配失败
    /// </summary>
    public bool IsMappingFaild { get; set; }

    /// <summary>
    /// 是否匹配成功
    /// </summary>
    public bool IsMapping { get; set; }
    
    /// <summary>
    /// 是否人工匹配
    /// </summary>
    public bool IsArtificialMatch { get; set; }

    /// <summary>
    /// Neither timestamp has a default, so it stays DateTime.MinValue unless the writer sets it.
    /// </summary>
    public DateTime CreateTime { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime UpdateTime { get; set; }
}
