/*
 * Builds a fresh database straight from the EF model and saves rows into it, each through its own
 * context. It checks that the schema refuses a second identical hotel mapping or room mapping, and
 * that CheckPriceMode is stored as its name.
 */
using DataMigrations.Amap.Entities;
using Microsoft.EntityFrameworkCore;
using SolvaRix.Hotel.Share.Enums;

namespace DataMigrations.Amap.Tests;

public class AmapDbContextTests
{
    private const string Database = "amap_test_model";

    [Fact]
    public void SchemaFromTheModelKeepsMappingsUniqueAndStoresEnumNames()
    {
        using (MigrationContext context = TestDatabase.Open(Database))
        {
            // EnsureCreated does nothing on a database that already exists, so the old one is
            // dropped first and the schema always comes from the current model.
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
        }

        Save(HotelMapping());
        AssertDuplicate(HotelMapping());

        Save(RoomMapping("R1"));
        Save(RoomMapping("R2"));
        // R2 saves beside R1, so the unique key includes SupplierRoomId, but R1 again is refused.
        AssertDuplicate(RoomMapping("R1"));

        Save(new SupplierEntity
        {
            Name = "", HotelAccessUrl = "", DevelopmentPriceAccessUrl = "", DevelopmentHotelAccessUrl = "",
            DevelopmentPreCheckAccessUrl = "", AppUser = "", AppSercret = "", Remark = "",
            CheckPriceMode = CheckPriceMode.PriceValidation
        });
        using MigrationContext read = TestDatabase.Open(Database);
        // Reads the raw column text, which is "PriceValidation" only when the enum is stored by
        // name rather than by number.
        Assert.Equal("PriceValidation",
            read.Database.SqlQueryRaw<string>("SELECT CheckPriceMode AS Value FROM SupplierEntity").Single());
    }

    private static PlatformHotelMapping HotelMapping() =>
        new() { SupplierHotelId = "H1", Supplier = CommonSupplier.Ctrip, HotelId = 1 };

    private static PlatformRoomTypeMapping RoomMapping(string supplierRoomId) =>
        new() { HotelId = 1, RoomId = "P1", SupplierHotelId = "H1", SupplierRoomId = supplierRoomId, Supplier = CommonSupplier.Ctrip };

    /// <summary>
    /// A fresh context per save keeps an entity from a failed SaveChanges from staying tracked and
    /// being saved again later.
    /// </summary>
    private static void Save(object entity)
    {
        using MigrationContext context = TestDatabase.Open(Database);
        context.Add(entity);
        context.SaveChanges();
    }

    private static void AssertDuplicate(object entity)
    {
        DbUpdateException refused = Assert.Throws<DbUpdateException>(() => Save(entity));
        // The server's duplicate-key error arrives as the inner exception of DbUpdateException.
        Assert.Contains("Duplicate entry", refused.InnerException?.Message);
    }
}
