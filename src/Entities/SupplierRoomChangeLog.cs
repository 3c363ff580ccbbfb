namespace DataMigrations.Amap.Entities;
/// <summary>
/// 供应商房态变化日志
/// </summary>
public class SupplierRoomChangeLog
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid ChangeLogId { get; set; }
    /// <summary>
    /// 酒店ID
    /// </summary>
    public long HotelId { get; set; }
    /// <summary>
    /// 房型ID
    /// </summary>
    public string RoomId { get; set; }
    /// <summary>
    /// 供应商酒店ID
    /// </summary>
    public string SupplierHotelId { get; set; }
    /// <summary>
    /// 供应商房型ID
    /// </summary>
    public string SupplierRoomId { get; set; }
    /// <summary>
    /// 供应商
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    [Column(TypeName = "varchar(50)")]
    public CommonSupplier Supplier { get; set; }
    /// <summary>
    /// 变化类型
    /// </summary>
    public string ChangeType { get; set; }
    /// <summary>
    /// 变化内容
    /// </summary>
    public string ChangeContent { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}

/// <summary>
/// 房间变化
/// </summary>
public class RoomChangeLog
{
    /// <summary>
    /// 房间ID
    /// </summary>
    public string? RoomId { get; set; }
    /// <summary>
    /// 变化明细
    /// </summary>
    public List<RoomChangeDetial> ChangeDetials { get; set; } = new List<RoomChangeDetial>();
}

/// <summary>
/// 房间变化明细
/// </summary>
public class RoomChangeDetial
{
    /// <summary>
    /// 变化名称
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 原始内容
    /// </summary>
    public string OrginContent { get; set; }
    /// <summary>
    /// 最新内容
    /// </summary>
    public string NewestContent { get; set; }
}
