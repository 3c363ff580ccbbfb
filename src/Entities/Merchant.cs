/*
 * Entity whose Guid MerchantId is the primary key for both mappings.
 */
namespace DataMigrations.Amap.Entities;

public class Merchant
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid MerchantId { get; set; }
}
