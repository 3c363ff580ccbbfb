using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolvaRix.Hotel.Share.Enums;

namespace DataMigrations.Amap.Entities;

/// <summary>
/// SupplierId is an identity column, so it is assigned on insert. Supplier, Corporate and
/// CheckPriceMode are stored as enum names in varchar(50), for example "PriceValidation", not 1.
/// Renaming an enum member therefore breaks reading existing rows, and the 1 and 2 in the
/// CheckPriceMode comment are enum values, not what the column holds. IsDefault is meant to be true
/// for only one supplier, but no index or constraint enforces that, so code setting it must clear
/// the others. IsActive, BIsActive and DevelopmentIsActive start true, so a newly created supplier
/// is enabled unless they are cleared; ReqLogEnabled starts false. Each Min and Max pair (sell
/// days, book rooms, stay days, sell price) and LandStartDay with LandEndDay are plain numbers with
/// no check that min is not above max. All of them default to zero when unset. The thread counts
/// and MaxRequestsPerSecond also default to zero if the row leaves them unset.
/// </summary>
public class SupplierEntity
{
    /// <summary>
    /// 供应商编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
    public int SupplierId { get; set; }
    /// <summary>
    /// 供应商名称
    /// </summary>
    public string Name { get; set; }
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
    /// 是否是默认供应商 只能有一个
    /// </summary>
    public bool IsDefault { get; set; }
    /// <summary>
    /// 供应商合并
    /// </summary>
    public string? SupplierMerge { get; set; }
    /// <summary>
    /// 提交供应商
    /// </summary>
    public string? SubmitSupplier { get; set; }
    /// <summary>
    /// 供应商公司
    /// </summary>
    public string? SupplierCompany { get; set; }
    /// <summary>
    /// 是否启用
    /// </summary>
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// 渠道灰度是否启用
    /// </summary>
    public bool BIsActive { get; set; } = true;
    /// <summary>
    /// 供应商开放平台酒店列表访问地址
    /// </summary>
    public string HotelAccessUrl { get; set; }
    /// <summary>
    /// 供应商开放平台酒店房型访问地址
    /// </summary>
    public string? RoomAccessUrl { get; set; }
    /// <summary>
    /// 供应商开放平台酒店价格访问地址
    /// </summary>
    public string? PriceAccessUrl { get; set; }
    /// <summary>
    /// 供应商开放下单前检查访问接口
    /// </summary>
    public string? PreCheckAccessUrl { get; set; }
    /// <summary>
    /// 落地价查询地址
    /// </summary>
    public string? LandedPriceAccessUrl { get; set; }
    /// <summary>
    /// 是否是API方式
    /// </summary>
    public bool IsApi { get; set; }
    /// <summary>
    /// 灰度供应商开放平台酒店价格访问地址
    /// </summary>
    public string DevelopmentPriceAccessUrl { get; set; }
    /// <summary>
    /// 灰度供应商开放平台酒店列表访问地址
    /// </summary>
    public string DevelopmentHotelAccessUrl { get; set; }
    /// <summary>
    /// 灰度供应商开放平台酒店房型访问地址
    /// </summary>
    public string? DevelopmentRoomAccessUrl { get; set; }
    /// <summary>
    /// 灰度供应商开放下单前检查访问接口
    /// </summary>
    public string DevelopmentPreCheckAccessUrl { get; set; }
    /// <summary>
    /// 是否启用
    /// </summary>
    public bool DevelopmentIsActive { get; set; } = true;
    /// <summary>
    /// 是否按日销售 false = 每3小时1格
    /// </summary>
    public bool IsHourlyRoom { get; set; }
    /// <summary>
    /// 最少可卖日期
    /// </summary>
    public int MinSellDays { get; set; }
    /// <summary>
    /// 最大可卖日期
    /// </summary>
    public int MaxSellDays { get; set; }
    /// <summary>
    /// 闭店时间点
    /// </summary>
    public string? StopSaleBeginTime { get; set; }
    /// <summary>
    /// 开店时间点
    /// </summary>
    public string? StopSaleEndTime { get; set; }
    /// <summary>
    /// 最少预定房间数
    /// </summary>
    public int MinBookRooms { get; set; }
    /// <summary>
    /// 最大预定房间数
    /// </summary>
    public int MaxBookRooms { get; set; }
    /// <summary>
    /// 最少入住间夜数
    /// </summary>
    public int MinStayDays { get; set; }
    /// <summary>
    /// 最多入住间夜数
    /// </summary>
    public int MaxStayDays { get; set; }
    /// <summary>
    /// 底线销售价格
    /// </summary>
    public decimal MinSellPrice { get; set; }
    /// <summary>
    /// 最高销售价格
    /// </summary>
    public decimal MaxSellPrice { get; set; }
    /// <summary>
    /// 是否启用请求日志
    /// </summary>
    public bool ReqLogEnabled { get; set; } = false;
    /// <summary>
    /// 记录请求日志的请求类型
    /// </summary>
    public string? ReqLogTypes { get; set; }
    /// <summary>
    /// 是否启用落地价
    /// </summary>
    public bool LandPriceEnabled { get; set; }
    /// <summary>
    /// 落地价起始天
    /// </summary>
    public int LandStartDay { get; set; }
    /// <summary>
    /// 落地价结束天 
    /// </summary>
    public int LandEndDay { get; set; }
    /// <summary>
    /// 落地价日期，可选
    /// </summary>
    public string? LandDates { get; set; }
    /// <summary>
    /// 供应商默认库存
    /// </summary>
    public int DefInventory { get; set; }
    /// <summary>
    /// 校验价格的模式，1判断差价 2判断翻倍
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CheckPriceMode CheckPriceMode { get; set; }
    /// <summary>
    /// 全量酒店每次运行线程数
    /// </summary>
    public int RunFullThreadCount { get; set; }
    /// <summary>
    /// 有价酒店+发生运行线程数
    /// </summary>
    public int RunHasPriceThreadCount { get; set; }
    /// <summary>
    /// 增量房价运行线程数
    /// </summary>
    public int RunIncrThreadCount { get; set; }
    /// <summary>
    /// 动销酒店运行线程数
    /// </summary>
    public int RunSellThroughThreadCount { get; set; }
    /// <summary>
    /// 有订单酒店运行线程数
    /// </summary>
    public int RunHasOrderThreadCount { get; set; }
    /// <summary>
    /// 历史订单运行线程数量
    /// </summary>
    public int RunHistoryOrderThreadCount { get; set; }
    /// <summary>
    /// 房态无价的校验线程数量
    /// </summary>
    public int RunHasValidatorThreadCount { get; set; }
    /// <summary>
    /// 授权码
    /// </summary>
    public string? AppId { get; set; }

    /// <summary>
    /// 授权用户名
    /// </summary>
    public string AppUser { get; set; }
    /// <summary>
    /// 授权密钥
    /// </summary>
    public string AppSercret { get; set; }
    /// <summary>
    /// 最大并发量
    /// </summary>
    public int MaxRequestsPerSecond { get; set; }
    
    /// <summary>
    /// 下单前缓存命中率
    /// </summary>
    public decimal PreCheckCacheRate { get; set; }
    /// <summary>
    /// 预定检查命中率
    /// </summary>
    public decimal PreCheckCacheBookingRate { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// 最后更新时间
    /// </summary>
    public DateTime UpdateTime { get; set; }
}
