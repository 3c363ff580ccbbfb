/*
 * Records one landed-price query result per row in a SqlSugar table split by SplitType.Month_6
 * through the SupplierLandedPriceLogSplitTable type, together with the result-type enum whose
 * Description attributes give the display names.
 */
using DataMigrations.Amap.SplitTables;

namespace DataMigrations.Amap.Entities;

/// <summary>
/// 供应商落地价日志
/// </summary>
[SplitTable(SplitType.Month_6, typeof(SupplierLandedPriceLogSplitTable))]
[SugarTable(nameof(SupplierLandedPriceLog))]
[SugarIndex("IX_SupplierLanded_SupplierHotelId", nameof(SupplierHotelId), OrderByType.Asc)]
[SugarIndex("IX_SupplierLanded_Supplier", nameof(Supplier), OrderByType.Asc)]
[SugarIndex("IX_SupplierLanded_Corporate", nameof(Corporate), OrderByType.Asc)]
public class SupplierLandedPriceLog
{
    /// <summary>
    /// The primary key is composite: LogId together with Supplier and Corporate, both stored as
    /// varchar(50) through EnumToStringConvert.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid LogId { get; set; }
    /// <summary>
    /// SupplierId, not CreateTime, is the marked split field for this table.
    /// </summary>
    [SplitField] 
    public string SupplierId { get; set; }
    [SugarColumn(IsPrimaryKey = true, ColumnDataType = "varchar(50)",SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }
    [SugarColumn(IsPrimaryKey = true, ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonCorporate Corporate { get; set; }
    
    public string SupplierHotelId { get; set; }

    public int HttpStatusCode { get; set; }

    public LandingQuoteResultType LandingQuoteResultType { get; set; }
    /// <summary>
    /// 0：判断为真 其他值为对应的原因。
    /// </summary>
    public string Message { get; set; }
    
    /// <summary>
    /// 异常原因
    /// </summary>
    public string ExceptionMessage { get; set; }
    
    public long Latency { get; set; }
    
    public long Duration { get; set; }
    
    public bool HasPrice { get; set; }
    
    public DateTime CreateTime { get; set; }
}

/// <summary>
/// 落地报价结果类型枚举 —— 统一状态值与前端显示名称
/// </summary>
public enum LandingQuoteResultType
{
    /// <summary>
    /// Numbering starts at 1 and later members count up from it, so SwitchOff is 2 and NoChange is
    /// 12; zero is not a defined member.
    /// </summary>
    [Description("未知")]
    Unknown = 1,
    [Description("未开启落地开关")]
    SwitchOff,
    [Description("初次覆盖报价")]
    FirstCover,
    [Description("无静态信息")]
    NoStaticInfo,
    [Description("无价")]
    NoPrice,
    [Description("不存在报价")]
    NotQuoted,
    [Description("无有效报价")]
    NoValidQuote,
    [Description("有报价对比无差异")]
    QuoteUnchanged,
    [Description("有差异需更新")]
    QuoteNeedsUpdate,
    [Description("通信异常")]
    CommFailure,
    [Description("业务异常")]
    BusinessException,
    [Description("未变化")]
    NoChange
}
