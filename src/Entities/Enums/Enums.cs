namespace DataMigrations.Amap.Entities.Enums
{
    /// <summary>
    /// Members are implicitly 0, 1 and 2, so an unset value reads as RoomName.
    /// </summary>
    public enum RoomChangeType
    {
        /// <summary>
        /// 名字变化
        /// </summary>
        RoomName,

        /// <summary>
        /// 面积变化
        /// </summary>
        Area,
        /// <summary>
        /// 床型变化
        /// </summary>
        BedType,
    }
    /// <summary>
    /// Implicitly 0, 1 and 2; an unset value reads as HotelName.
    /// </summary>
    public enum HotelChangeType
    {
        /// <summary>
        /// 名字变化
        /// </summary>
        HotelName,

        /// <summary>
        /// 地址变化
        /// </summary>
        Address,
        /// <summary>
        /// 位置变化
        /// </summary>
        Location,
    }
}

namespace DataMigrations.Amap.Entities
{
    public enum EnumDeploymentMode
    {
        IntegrationMode = 1, // 集成模式
        Online = 2 // 线上模式
    }
    /// <summary>
    /// This GetPriceMode uses 2 for its landed mode. The global GetPriceMode uses 0, so the two are
    /// not interchangeable by value.
    /// </summary>
    public enum GetPriceMode
    {
        Api = 1, // 接口模式
        Landard = 2, // 落地价模式
    }
}

namespace DataMigrations.Amap.Entities.Enums
{
    /// <summary>
    /// Starts at 1, so default(HotelType), which is 0, matches no member.
    /// </summary>
    public enum HotelType
    {
        /// <summary>
        /// 民宿
        /// </summary>
        Guesthouse = 1,
        Hotel = 2
    }

    /// <summary>
    /// Starts at 1; a value of 0 matches no push type.
    /// </summary>
    public enum PushType
    {
        /// <summary>
        /// 酒店映射
        /// </summary>
        Hotel = 1,
        /// <summary>
        /// 房型映射
        /// </summary>        
        Room = 2,
        /// <summary>
        /// 价格计划映射
        /// </summary>        
        RatePlan = 3,
        /// <summary>
        /// 价格日历映射
        /// </summary>        
        PriceCalendar = 4
    }
}
