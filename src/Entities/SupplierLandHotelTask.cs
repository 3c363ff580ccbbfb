namespace DataMigrations.Amap.Entities;
/// <summary>
/// 供应商开始运行金字塔任务
/// </summary>
public class SupplierLandHotelTask
{
    /// <summary>
    /// 任务ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid TaskId { get; set; }
    /// <summary>
    /// 供应商编码
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }
    /// <summary>
    /// 酒店数量
    /// </summary>
    public int HotelNumber { get; set; }
    /// <summary>
    /// 开始时间
    /// </summary>
    public DateTime BeginTime { get; set; }
    /// <summary>
    /// 落地对象
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public LandObject LandObject { get; set; }
    /// <summary>
    /// 结束时间
    /// </summary>
    public DateTime EndTime { get; set; }
    /// <summary>
    /// 持久时长
    /// </summary>
    public decimal Duration { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}

/// <summary>
/// 落地对象
/// </summary>
public enum LandObject
{
    /// <summary>
    /// 房型
    /// </summary>
    Room = 1,
    /// <summary>
    /// 酒店
    /// </summary>
    Hotel = 2,
}
