namespace DataMigrations.Amap.Entities;
/// <summary>
/// 供应商酒店变化日志
/// </summary>
public class SupplierHotelChangeLog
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
    /// 供应商
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(50)",SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }
    
    /// <summary>
    /// 供应商酒店ID
    /// </summary>
    public string SupplierHotelId { get; set; }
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
/// 酒店变化明细
/// </summary>
public class HotelChangeDetial
{
    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 原始内容
    /// </summary>
    public string OrginContent { get; set; }
    /// <summary>
    /// 更新后的最新内容
    /// </summary>
    public string NewestContent { get; set; }
}
