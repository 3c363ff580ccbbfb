namespace DataMigrations.Amap.Entities;
/// <summary>
/// 操作日志
/// </summary>
public class UserOprationHotelLog
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid LogId { get; set; }
    /// <summary>
    /// 供应商酒店ID
    /// </summary>
    public string? SupplierHotelId { get; set; }
    /// <summary>
    /// 供应商房型ID
    /// </summary>
    public string? SupplierRoomId { get; set; }
    /// <summary>
    /// 酒店类型
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)",SqlParameterDbType = typeof(EnumToStringConvert))]
    public UserOprationHotelType OprationHotelType { get; set; }
    /// <summary>
    /// 供应商
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)",SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }
    /// <summary>
    /// 酒店ID
    /// </summary>
    public long HotelId { get; set; }
    /// <summary>
    /// 房型ID
    /// </summary>
    public string? RoomId { get; set; }
    /// <summary>
    /// 操作内容
    /// </summary>
    public string OprationContent { get; set; }
    /// <summary>
    /// 操作原因
    /// </summary>
    public string? Reason { get; set; }
    /// <summary>
    /// 用户
    /// </summary>
    public string OprationUser { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}

/// <summary>
/// 运营日志酒店类型
/// </summary>
public enum UserOprationHotelType
{
    /// <summary>
    /// 基础酒店
    /// </summary>
    [Description("平台酒店")]
    PlatformHotel = 1,
    
    /// <summary>
    /// 供应商酒店
    /// </summary>
    [Description("供应商酒店")]
    SupplierHotel = 2,
    
    /// <summary>
    /// 基础房型
    /// </summary>
    [Description("平台房型")]
    PlatformRoom = 3,
    
    /// <summary>
    /// 供应商房型
    /// </summary>
    [Description("供应商房型")]
    SupplierRoom = 4,
    
    /// <summary>
    /// 基础价格计划
    /// </summary>
    [Description("价格计划")]
    RatePlan = 5,
    
    /// <summary>
    /// 订单房态
    /// </summary>
    [Description("订单房态")]
    OrderRate = 6,
}
