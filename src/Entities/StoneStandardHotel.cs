namespace DataMigrations.Amap.Entities
{
    /// <summary>
    /// The SqlSugar key has no IsIdentity, so with SqlSugar HotelId must be supplied by the caller.
    /// Coordinates and times are strings, so comparisons on them are textual: "9.5" sorts after
    /// "10.2". Status uses 1 for normal and 0 for not; nothing rejects other values.
    /// </summary>
    public class StoneStandardHotel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public long HotelId { get; set; }

        /// <summary>
        /// 酒店名称
        /// </summary>
        public string? HotelName { get; set; }

        /// <summary>
        /// 酒店地址
        /// </summary>
        public string? Address { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public string? Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public string? Latitude { get; set; }

        /// <summary>
        /// 酒店电话
        /// </summary>
        public string? Tel { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        public string? ProvinceName { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string? CityName { get; set; }

        /// <summary>
        /// 酒店URL
        /// </summary>
        public string? HotelUrl { get; set; }

        /// <summary>
        /// 酒店图片URL
        /// </summary>
        public string? ImageUrl { get; set; }

        /// <summary>
        /// 状态：1正常，0不正常
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string? SupplierId { get; set; }
        
        /// <summary>
        /// 供应商酒店ID
        /// </summary>
        public string? SupplierHotelId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string? CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string? UpdateTime { get; set; }
    }
}
