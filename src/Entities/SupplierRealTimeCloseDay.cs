namespace DataMigrations.Amap.Entities;


/// <summary>
/// Index names are built with nameof. Renaming the class or HotelId or CreateTime also renames the
/// index.
/// </summary>
[Index(nameof(HotelId),Name = "IX_" + nameof(SupplierRealTimeCloseDay) + "_" + nameof(HotelId))]
[Index(nameof(CreateTime),Name = "IX_" + nameof(SupplierRealTimeCloseDay) + "_" + nameof(CreateTime))]
public class SupplierRealTimeCloseDay 
{

    /// <summary>
    /// Supplier, Corporate and CloseType have no column type or converter here, so they are stored
    /// in the ORM's default enum form. Other tables store the supplier name instead. HotelId is a
    /// string here, though it is a long in the mapping tables. CreateTime also marks when the
    /// closure starts.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid CloseId { get; set; }

    /// <summary>
    /// 供应商
    /// </summary>
    public CommonSupplier Supplier { get; set; }
    /// <summary>
    /// 渠道商
    /// </summary>
    public CommonCorporate Corporate { get; set; }
    
    
    /// <summary>
    /// 酒店ID
    /// </summary>
    public string HotelId { get; set; }
    
    /// <summary>
    /// 房型ID
    /// </summary>
    public string RoomId { get; set; }
    
    /// <summary>
    /// 价格计划ID
    /// </summary>
    public string RatePlanId { get; set; }
    
    /// <summary>
    /// 供应商酒店ID
    /// </summary>
    public string SupplierHotelId { get; set; }
    
    /// <summary>
    /// 供应商房型ID
    /// </summary>
    public string SupplierRoomId { get; set; }
    
    /// <summary>
    /// 供应商价格计划ID
    /// </summary>
    public string SupplierRatePlanId { get; set; }
    
    /// <summary>
    /// 实时关闭类型
    /// </summary>
    public SupplierRealTimeCloseType CloseType { get; set; }
    
    /// <summary>
    /// 关闭日期
    /// </summary>
    public string CloseDate { get; set; }
    
    /// <summary>
    /// 实时关闭开始日期
    /// </summary>
    public DateTime CreateTime { get; set; }
    
    /// <summary>
    /// 实时关闭结束日期
    /// </summary>
    public DateTime CloseEndTime { get; set; }
}

/// <summary>
/// 实时关闭类型
/// </summary>
public enum SupplierRealTimeCloseType
{
    /// <summary>
    /// 基础酒店
    /// </summary>
    PlatformHotel = 1,
    
    /// <summary>
    /// 供应商酒店
    /// </summary>
    SupplierHotel = 2,
    
    /// <summary>
    /// 基础房型
    /// </summary>
    PlatformRoom = 3,
    
    /// <summary>
    /// 供应商房型
    /// </summary>
    SupplierRoom = 4,
    
    /// <summary>
    /// 基础价格计划
    /// </summary>
    PlatformRateplan = 5,
    
    /// <summary>
    /// 供应商价格计划
    /// </summary>
    SupplierRatePlan = 6,
}
