namespace DataMigrations.Amap.Entities;

/// <summary>
/// Links a supplier room to a platform room. As with hotel mappings, a unique index in AmapDbContext
/// makes each supplier, supplier hotel and supplier room combination unique.
/// </summary>
[Index(nameof(SupplierRoomId), Name = "IX_PlatformRoomTypeMapping_SupplierRoomId")]
[Index(nameof(SupplierHotelId), Name = "IX_PlatformRoomTypeMapping_SupplierHotelId")]
[Index(nameof(RoomId), Name = "IX_PlatformRoomTypeMapping_RoomId")]
[Index(nameof(HotelId), Name = "IX_PlatformRoomTypeMapping_HotelId")]
[Index(nameof(Supplier), Name = "IX_PlatformRoomTypeMapping_Supplier")]
public class PlatformRoomTypeMapping
{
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
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }

    /// <summary>
    /// 是否激活
    /// </summary>
    public bool IsActive { get; set; }
    /// <summary>
    /// 平台是否激活
    /// </summary>
    public bool BaiduIsActive { get; set; }
    
    /// <summary>
    /// This key is given a new Guid when the object is built. A row saved without setting it still
    /// gets a distinct id.
    /// </summary>
    [Key] [SugarColumn(IsPrimaryKey = true)]
    public Guid RoomTypeMappingId { get; set; } = Guid.NewGuid();
    
    /// <summary>
    /// 是否是匹配异常
    /// </summary>
    public bool MappingException { get; set; }
    /// <summary>
    /// 是否是匹配
    /// </summary>
    public bool IsMapping { get; set; }
    /// <summary>
    /// No defaults; both are DateTime.MinValue unless set.
    /// </summary>
    public DateTime CreateTime { get; set; }
    public DateTime UpdateTime { get; set; }
}
