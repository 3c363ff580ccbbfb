/*
 * Entity with one Guid primary key, flagged for EF Core and SqlSugar alike.
 */
namespace DataMigrations.Amap.Entities;

public class HotelCacheIncr
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid HotelCacheIncrId { get; set; }
}
