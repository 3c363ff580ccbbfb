namespace DataMigrations.Amap.Entities;
/// <summary>
/// 供应商匹配变化日志
/// </summary>
public class SupplierMappingChangeLog
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid ChangeLogId { get; set; }
    /// <summary>
    /// 供应商
    /// </summary>
    public CommonSupplier Supplier { get; set; }
    
    /// <summary>
    /// 供应商酒店ID
    /// </summary>
    public string SupplierHotelId { get; set; }
    /// <summary>
    /// 目标供应商
    /// </summary>
    public CommonSupplier TargetSupplier { get; set; }
    /// <summary>
    /// 目标供应商酒店ID
    /// </summary>
    public string TargetSupplierHotelId { get; set; }
    
    /// <summary>
    /// 原目标供应商酒店ID
    /// </summary>
    public string OrginTargetSupplierHotelId { get; set; }
    /// <summary>
    /// 是否是明细
    /// </summary>
    public bool IsDetail { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}
