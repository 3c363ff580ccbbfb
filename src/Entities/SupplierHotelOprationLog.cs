/*
 * Defines a SqlSugar split-table row holding operation and system logs for one supplier hotel,
 * with table names built from year, month and day and CreateTime as the split field.
 */
namespace DataMigrations.Amap.Entities;

[SplitTable(SplitType._Custom01)]
[SugarTable("SupplierHotelOprationLog_{year}{month}{day}")]
[SugarIndex("IX_SupplierHotelOprationLog_supplierHotelId_supplier", nameof(Supplier), OrderByType.Asc, nameof(SupplierHotelId), OrderByType.Asc)]
[SugarIndex("IX_SupplierHotelOprationLog_hotelCode", nameof(SupplierHotelId), OrderByType.Asc)]
public class SupplierHotelOprationLog
{
    /// <summary>
    /// The primary key is SupplierHotelId together with Supplier.
    /// </summary>
    [SugarColumn(IsPrimaryKey = true)] public string SupplierHotelId { get; set; }

    [SugarColumn(ColumnDataType = "varchar(50)", IsPrimaryKey = true)]
    public CommonSupplier Supplier { get; set; }

    public string OprationLog { get; set; }
    
    public string SystemOprationLog { get; set; }

    [SplitField] public DateTime CreateTime { get; set; }
    public DateTime UpdateTime { get; set; }
}
