/*
 * Entity keyed by a Guid, holding a supplier hotel id and a supplier. Both are varchar(50)
 * columns, and SqlSugar writes the Supplier enum through EnumToStringConvert.
 */
namespace DataMigrations.Amap.Entities;

public class CloseRatePlan
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid CloseRatePlanId { get; set; }

    /// <summary>
    /// 供应商酒店id
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    public string SupplierHotelId { get; set; }

    /// <summary>
    /// 供应商
    /// </summary>
    [Column(TypeName = "varchar(50)")]
    [SugarColumn(ColumnDataType = "varchar(50)", SqlParameterDbType = typeof(EnumToStringConvert))]
    public CommonSupplier Supplier { get; set; }
}
