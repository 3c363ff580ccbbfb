using Microsoft.EntityFrameworkCore;

namespace DataMigrations.Amap.Tests;

/// <summary>
/// Contexts on the test server, made as dotnet-ef makes them: MigrationContextFactory, then the
/// connection string set on the context as --connection sets it.
/// </summary>
internal static class TestDatabase
{
    private static readonly string Server = Environment.GetEnvironmentVariable("AMAP_TEST_CONNECTION")
        ?? "Server=127.0.0.1;Port=3306;User ID=amap;Password=amap";

    public static MigrationContext Open(string database)
    {
        MigrationContext context = new MigrationContextFactory().CreateDbContext([]);
        context.Database.SetConnectionString($"{Server};Database={database}");
        return context;
    }
}
