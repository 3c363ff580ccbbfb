/*
 * Entity keyed by a long HotelId rather than a Guid, for both mappings.
 */
namespace DataMigrations.Amap.Entities;

public class PlatformHotel
{
    /// <summary>
    /// 酒店ID
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public long HotelId { get; set; }
}
