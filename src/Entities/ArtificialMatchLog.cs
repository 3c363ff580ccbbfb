/*
 * Entity whose Guid LogId is the primary key under both Key and SugarColumn.
 */
namespace DataMigrations.Amap.Entities;

public class ArtificialMatchLog
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid LogId { get; set; }
}
