/*
 * Calls the two split-table services directly with a shared client and one fixed list of database
 * tables. It checks the field value and table name each service derives, and which of the listed
 * tables each one claims as its own.
 */
using DataMigrations.Amap.Entities;
using DataMigrations.Amap.SplitTables;
using SqlSugar;

namespace DataMigrations.Amap.Tests;

public class SplitTableTests
{
    /// <summary>
    /// Shared by both tests; the services take the client but use none of its members.
    /// </summary>
    private static readonly SqlSugarClient Db = new();

    // The tables that the database holds, as SqlSugar hands them to GetAllTables.
    private static readonly List<DbTableInfo> Tables =
    [
        new DbTableInfo { Name = "SupplierLandedPriceLog_3_251201" },
        new DbTableInfo { Name = "AccessLog_2" },
        new DbTableInfo { Name = "SupplierHotelOprationLog_20251201" },
        new DbTableInfo { Name = "SupplierLandedPriceLog_1_251201" },
        new DbTableInfo { Name = "AccessLog_1" }
    ];

    [Fact]
    public void SupplierLandedPriceLogIsSplitBySupplierAndDay()
    {
        SupplierLandedPriceLogSplitTable service = new();
        EntityInfo entity = new()
        {
            EntityName = nameof(SupplierLandedPriceLog),
            DbTableName = nameof(SupplierLandedPriceLog),
            Columns = typeof(SupplierLandedPriceLog).GetProperties().Select(it => new EntityColumnInfo { PropertyInfo = it }).ToList()
        };

        // Only SupplierId becomes the field value; SupplierHotelId and Message do not change it.
        object value = service.GetFieldValue(Db, entity, SplitType.Month_6,
            new SupplierLandedPriceLog { SupplierId = "3", SupplierHotelId = "H9", Message = "M" });
        Assert.Equal("3", value);
        // Supplier "3" gives "SupplierLandedPriceLog_3_" followed by today's date as yyMMdd, so
        // the expected name is built with DateTime.Now.
        Assert.Equal($"SupplierLandedPriceLog_3_{DateTime.Now:yyMMdd}", service.GetTableName(Db, entity, SplitType.Month_6, value));
        // The AccessLog and SupplierHotelOprationLog tables are dropped, and _1 must come before
        // _3 even though Tables lists _3 first.
        Assert.Equal(["SupplierLandedPriceLog_1_251201", "SupplierLandedPriceLog_3_251201"],
            service.GetAllTables(Db, entity, Tables).Select(it => it.TableName));
    }

    [Fact]
    public void AccessLogAppendsTheValueAndListsOnlyAccessLogs()
    {
        AccessLogSplitTable service = new();
        EntityInfo entity = new() { EntityName = "AccessLog", DbTableName = "AccessLog" };

        // The field value 7 is appended after an underscore to the table name.
        Assert.Equal("AccessLog_7", service.GetTableName(Db, entity, SplitType._Custom01, 7));
        // Only the AccessLog tables come back, _1 first, which is the reverse of their order in
        // Tables.
        Assert.Equal(["AccessLog_1", "AccessLog_2"], service.GetAllTables(Db, entity, Tables).Select(it => it.TableName));
    }
}
