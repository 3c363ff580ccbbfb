namespace DataMigrations.Amap.Entities;
/// <summary>
/// 供应商开始运行金字塔日志
/// </summary>
public class SupplierRunFullPriceLog
{
    /// <summary>
    /// 心跳ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid BeathId { get; set; }
    /// <summary>
    /// 供应商编码
    /// </summary>
    public CommonSupplier Supplier { get; set; }
    /// <summary>
    /// 渠道商
    /// </summary>
    public CommonCorporate Corporate { get; set; }
    /// <summary>
    /// 酒店数量
    /// </summary>
    public int HotelCount { get; set; }
    /// <summary>
    /// 成功数量
    /// </summary>
    public int SuccessCount { get; set; }
    /// <summary>
    /// 失败数量
    /// </summary>
    public int FaildCount { get; set; }
    /// <summary>
    /// 变化数量
    /// </summary>
    public int ChangeCount { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}
