/*
 * Entity Framework Core context that maps the entity classes to database tables. Each DbSet
 * property exposes one table, and OnModelCreating adds three unique composite indexes on top of
 * the conventions. The options, including provider and connection, come from whoever constructs
 * it, such as dependency injection or the design-time factory.
 */
using DataMigrations.Amap.Entities;
using Microsoft.EntityFrameworkCore;

namespace DataMigrations.Amap;

public class AmapDbContext(DbContextOptions<AmapDbContext> options) : DbContext(options)
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // At most one hotel mapping per supplier and supplier hotel id; saving a second row with
        // the same pair fails at the database.
        modelBuilder.Entity<PlatformHotelMapping>()
            .HasIndex(b => new {b.SupplierHotelId, b.Supplier})
            .IsUnique();

        // Room mappings are unique per supplier hotel, supplier and supplier room, so the same
        // room id may repeat under other hotels.
        modelBuilder.Entity<PlatformRoomTypeMapping>()
            .HasIndex(b => new {b.SupplierHotelId, b.Supplier, b.SupplierRoomId})
            .IsUnique();

        // Same pair rule as hotel mappings: one close rate plan row per supplier hotel.
        modelBuilder.Entity<CloseRatePlan>()
            .HasIndex(b => new {b.SupplierHotelId, b.Supplier})
            .IsUnique();
        base.OnModelCreating(modelBuilder);
    }

    public DbSet<PlatformHotel> PlatformHotel { get; set; }
    public DbSet<PlatformHotelMapping> PlatformHotelMapping { get; set; }
    public DbSet<PlatformRoomType> PlatformRoomType { get; set; }
    public DbSet<PlatformRoomTypeMapping> PlatformRoomTypeMapping { get; set; }
    public DbSet<HotelCacheIncr> HotelCacheIncr { get; set; }
    public DbSet<CloseRatePlan> CloseRatePlan { get; set; }
    public DbSet<SupplierHotelChangeLog> SupplierHotelChangeLog { get; set; }
    public DbSet<SupplierMappingChangeLog> SupplierMappingChangeLog { get; set; }
    public DbSet<SupplierRoomChangeLog> SupplierRoomChangeLog { get; set; }
    public DbSet<Merchant> Merchant { get; set; }
    public DbSet<AmapMappingOrginHtml> AmapMappingOrginHtml { get; set; }
    public DbSet<AmapComparePriceLog> AmapComparePriceLog { get; set; }
    public DbSet<SupplierRunFullPriceLog> SupplierRunFullPriceLog { get; set; }
    /// <summary>
    /// By EF Core convention the table is named after this property, Supplier, rather than after
    /// the HotelSupplier type, unless the entity configures otherwise.
    /// </summary>
    public DbSet<HotelSupplier> Supplier { get; set; }
    public DbSet<SupplierFullPriceTask> SupplierFullPriceTask { get; set; }
    public DbSet<SupplierLandHotelTask> SupplierLandHotelTask { get; set; }
    public DbSet<SupplierRealTimeCloseDay> SupplierRealTimeCloseDay { get; set; }
    public DbSet<UserOprationHotelLog> UserOprationHotelLog { get; set; }
    public DbSet<SupplierEntity> SupplierEntity { get; set; }
    public DbSet<AmapSupplierMapping> AmapSupplierMapping { get; set; }
    public DbSet<BaiduFullHotel> BaiduFullHotel { get; set; }
    public DbSet<ModifyHotelMappingLog> ModifyHotelMappingLog { get; set; }
    public DbSet<ArtificialMatchLog> ArtificialMatchLog { get; set; }
    public DbSet<SupplierLandedPriceLog> SupplierLandedPriceLog { get; set; }
}
