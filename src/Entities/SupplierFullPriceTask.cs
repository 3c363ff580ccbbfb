using System.ComponentModel;

namespace DataMigrations.Amap.Entities;

/// <summary>
/// 供应商开始运行金字塔任务
/// </summary>
public class SupplierFullPriceTask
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
    /// 渠道商
    /// </summary>
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    [Column(TypeName = "varchar(50)")]
    public CommonCorporate Corporate { get; set; }
    /// <summary>
    /// 酒店数量
    /// </summary>
    public int HotelNumber { get; set; }
    /// <summary>
    /// 运行的类型 1倒序酒店，每天一循环 2 只跑有价格的酒店，每天两循环 3一天值跑动销酒店一次
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public RunFullType RunFullType { get; set; }
    /// <summary>
    /// 开始时间
    /// </summary>
    public DateTime BeginTime { get; set; }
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
/// 运行类型
/// </summary>
public enum RunFullType
{
    /// <summary>
    /// 倒序酒店跑每天全部
    /// </summary>
    [Description("全量酒店")]
    Full,
    
    /// <summary>
    /// 只跑有价酒店
    /// </summary>
    [Description("有价酒店")]
    HasPrice,
    
    /// <summary>
    /// 只跑动销酒店
    /// </summary>
    [Description("动销酒店")]
    SellThrough
}
