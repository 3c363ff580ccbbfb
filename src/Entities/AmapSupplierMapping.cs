/*
 * Entity with one Guid primary key, flagged for EF Core and SqlSugar alike.
 */
namespace DataMigrations.Amap.Entities;

public class AmapSupplierMapping
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid AmapSupplierMappingId { get; set; }
}
