/*
 * Runs the generated migration scripts against an empty database. The up script must create the
 * four platform tables, the indexes the model declares and a history row. The down script must
 * take the database back to only the history table. A second test checks that the model snapshot
 * matches the current model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;

namespace DataMigrations.Amap.Tests;

public class MigrationContextFactoryTests
{
    private const string MigrationId = "20251117013210_0.099";

    [Fact]
    public void UpScriptCreatesTheFourTablesAndDownScriptRemovesThem()
    {
        using MigrationContext context = TestDatabase.Open("amap_test_migration");
        context.Database.EnsureDeleted();
        // Create makes an empty database; EnsureCreated would build tables from the model and skip
        // the migration scripts under test.
        context.GetService<IRelationalDatabaseCreator>().Create();
        IMigrator migrator = context.GetService<IMigrator>();
        string[] tables = ["PlatformHotel", "PlatformHotelMapping", "PlatformRoomType", "PlatformRoomTypeMapping"];

        context.Database.ExecuteSqlRaw(migrator.GenerateScript());
        // Ordinal order puts "__EFMigrationsHistory" last, because '_' (0x5F) sorts after 'P'
        // (0x50).
        Assert.Equal([..tables, "__EFMigrationsHistory"], Names(context, "TABLE_NAME", "TABLES"));
        // Each primary key index is named PRIMARY on the server, and DISTINCT folds them into one
        // name, so the model's index names get a single "PRIMARY" appended.
        Assert.Equal(context.Model.GetEntityTypes().Where(t => tables.Contains(t.GetTableName()))
                .SelectMany(t => t.GetIndexes()).Select(i => i.GetDatabaseName()!).Append("PRIMARY").Order(StringComparer.Ordinal),
            Names(context, "INDEX_NAME", "STATISTICS"));
        Assert.Equal([MigrationId], context.Database.GetAppliedMigrations());

        // A script from MigrationId back to InitialDatabase is the down script.
        context.Database.ExecuteSqlRaw(migrator.GenerateScript(MigrationId, Migration.InitialDatabase));
        Assert.Equal(["__EFMigrationsHistory"], Names(context, "TABLE_NAME", "TABLES"));
        Assert.Empty(context.Database.GetAppliedMigrations());
    }

    [Fact]
    public void SnapshotHoldsTheCurrentModel()
    {
        using MigrationContext context = new MigrationContextFactory().CreateDbContext([]);
        // False means the snapshot already matches the model, so no new migration is needed.
        Assert.False(context.Database.HasPendingModelChanges());
    }

    /// <summary>
    /// SqlQueryRaw&lt;string&gt; reads a column named Value, hence the alias; DATABASE() keeps the
    /// query to the connection's own schema.
    /// </summary>
    private static List<string> Names(MigrationContext context, string column, string view) =>
        context.Database.SqlQueryRaw<string>(
                $"SELECT DISTINCT {column} AS Value FROM information_schema.{view} WHERE TABLE_SCHEMA = DATABASE()")
            .AsEnumerable().Order(StringComparer.Ordinal).ToList();
}
