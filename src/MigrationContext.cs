/*
 * Lets the EF Core command-line tools build a context at design time: they find
 * MigrationContextFactory, call CreateDbContext, and get a MigrationContext over AmapDbContext's
 * model configured for MySQL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace DataMigrations.Amap;

public class MigrationContext : AmapDbContext
{
    public MigrationContext(DbContextOptions<AmapDbContext> options) : base(options)
    {
    }
}

/// <summary>
/// 数据库上下文工厂
/// dotnet ef migrations add changelog_20210105
/// dotnet ef database update
/// </summary>
public class MigrationContextFactory : IDesignTimeDbContextFactory<MigrationContext>
{
    public MigrationContext CreateDbContext(string[] args)
    {
        // The args passed by the tools are ignored; the connection always comes from this fixed
        // string.
        DbContextOptionsBuilder<AmapDbContext> optionsBuilder = new DbContextOptionsBuilder<AmapDbContext>()
            .UseMySQL("DataSource=db.example;Initial Catalog=amap;UserId=YOUR_USER;Password=YOUR_PASSWORD;Port=3306;");

        return new MigrationContext(optionsBuilder.Options);
    }
}
