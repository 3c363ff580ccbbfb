/*
 * Entity keyed by a Guid that both Key and SugarColumn mark as primary.
 */
namespace DataMigrations.Amap.Entities;

public class BaiduFullHotel
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid BaiduFullHotelId { get; set; }
}
