/*
 * Creates four MySQL tables through Entity Framework Core's migration builder, then adds lookup
 * and uniqueness indexes; Down removes the tables again. The tables record platform hotels,
 * platform room types, and how supplier hotel and room identifiers map onto them. Every
 * CreateIndex call comes after all CreateTable calls, because an index can only be built on a
 * table that already exists. Several tables share a bigint HotelId column, but no foreign keys are
 * declared. The database therefore does not check that a mapping or room type points at an
 * existing PlatformHotel row.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySql.EntityFrameworkCore.Metadata;

#nullable disable

namespace DataMigrations.Amap.Migrations
{
    /// <inheritdoc />
    public partial class AmapSchemaModelMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PlatformHotel holds only its key. The IdentityColumn strategy makes HotelId an
            // AUTO_INCREMENT column, so inserts may omit it and MySQL assigns the next number. The
            // MySQL:Charset annotation makes utf8mb4 the table's default, so each string character
            // takes up to 4 bytes.
            migrationBuilder.CreateTable(
                name: "PlatformHotel",
                columns: table => new
                {
                    HotelId = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySQLValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    // Primary key names are fixed here, and later migrations that drop or rename a
                    // key must use these exact strings.
                    table.PrimaryKey("PK_PlatformHotel", x => x.HotelId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Each row links one supplier's hotel identifier, the pair SupplierHotelId and
            // Supplier, to a platform HotelId. Every flag column is a NOT NULL tinyint(1), so an
            // insert must give each one a true or false value.
            migrationBuilder.CreateTable(
                name: "PlatformHotelMapping",
                columns: table => new
                {
                    PlatformHotelMappingId = table.Column<Guid>(type: "char(36)", nullable: false),
                    SupplierHotelId = table.Column<string>(type: "varchar(50)", nullable: false),
                    Supplier = table.Column<string>(type: "varchar(50)", nullable: false),
                    HotelId = table.Column<long>(type: "bigint", nullable: false),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BIsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    AmapIsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BaiduIsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsNotCancel = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BIsNotCancel = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    NotBreackfast = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsBlackList = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsMappingFaild = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsMapping = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsArtificialMatch = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    UpdateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The Guid key is stored as char(36) text and has no value-generation
                    // annotation, so the inserting code must supply it. Uniqueness of supplier
                    // pairs is enforced separately by an index further down.
                    table.PrimaryKey("PK_PlatformHotelMapping", x => x.PlatformHotelMappingId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // PlatformRoomType is keyed by the string RoomID rather than a generated number, so
            // callers choose room identifiers. Inserting a RoomID that already exists fails on the
            // primary key. Columns with nullable: false reject NULL, including longtext ones such
            // as Bath, Images and ThirdRoomInfo, so an entity must fill them before saving.
            migrationBuilder.CreateTable(
                name: "PlatformRoomType",
                columns: table => new
                {
                    RoomID = table.Column<string>(type: "varchar(50)", nullable: false),
                    HotelId = table.Column<long>(type: "bigint", nullable: false),
                    BaiduRoomId = table.Column<string>(type: "longtext", nullable: true),
                    BedType = table.Column<string>(type: "longtext", nullable: true),
                    SourceSupplierRoomId = table.Column<string>(type: "varchar(50)", nullable: false),
                    SourceSupplierHotelId = table.Column<string>(type: "varchar(50)", nullable: false),
                    SourceSupplier = table.Column<string>(type: "varchar(50)", nullable: false),
                    BedDetail = table.Column<string>(type: "longtext", nullable: true),
                    WirelessBroadnet = table.Column<int>(type: "int", nullable: false),
                    WiredBroadnet = table.Column<int>(type: "int", nullable: false),
                    Bath = table.Column<string>(type: "longtext", nullable: false),
                    CtripRoomId = table.Column<string>(type: "longtext", nullable: true),
                    IsOnline = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BaiduIsOnline = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    MinBedCount = table.Column<int>(type: "int", nullable: false),
                    MaxBedCount = table.Column<int>(type: "int", nullable: false),
                    StandardRoomName = table.Column<string>(type: "longtext", nullable: true),
                    StandardArea = table.Column<string>(type: "longtext", nullable: true),
                    StandardFloor = table.Column<string>(type: "longtext", nullable: false),
                    StandardBedDetail = table.Column<string>(type: "longtext", nullable: false),
                    OrginArea = table.Column<string>(type: "longtext", nullable: false),
                    ThirdRoomInfo = table.Column<string>(type: "longtext", nullable: false),
                    Images = table.Column<string>(type: "longtext", nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    UpdateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // The key column is varchar(50), so a room identifier longer than 50
                    // characters is rejected or cut, depending on the server's SQL mode.
                    table.PrimaryKey("PK_PlatformRoomType", x => x.RoomID);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Room mappings tie a supplier room, identified by SupplierHotelId, Supplier and
            // SupplierRoomId, to a platform RoomId and HotelId. Here SupplierHotelId and
            // SupplierRoomId are varchar(255), wider than the varchar(50) supplier columns of
            // PlatformRoomType.
            migrationBuilder.CreateTable(
                name: "PlatformRoomTypeMapping",
                columns: table => new
                {
                    RoomTypeMappingId = table.Column<Guid>(type: "char(36)", nullable: false),
                    HotelId = table.Column<long>(type: "bigint", nullable: false),
                    RoomId = table.Column<string>(type: "varchar(255)", nullable: false),
                    SupplierHotelId = table.Column<string>(type: "varchar(255)", nullable: false),
                    SupplierRoomId = table.Column<string>(type: "varchar(255)", nullable: false),
                    Supplier = table.Column<string>(type: "varchar(50)", nullable: false),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BaiduIsActive = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    MappingException = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    IsMapping = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    UpdateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // As with hotel mappings, RoomTypeMappingId has no generation annotation and
                    // must be supplied on insert.
                    table.PrimaryKey("PK_PlatformRoomTypeMapping", x => x.RoomTypeMappingId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // This index is not unique, so one HotelId can have many supplier mappings, and it
            // lets the code find all of them without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformHotelMapping_HotelId",
                table: "PlatformHotelMapping",
                column: "HotelId");

            migrationBuilder.CreateIndex(
                name: "IX_PlatformHotelMapping_Supplier",
                table: "PlatformHotelMapping",
                column: "Supplier");

            migrationBuilder.CreateIndex(
                name: "IX_PlatformHotelMapping_SupplierHotelId",
                table: "PlatformHotelMapping",
                column: "SupplierHotelId");

            // A supplier can map a given SupplierHotelId only once. For example, a second row with
            // SupplierHotelId "H1" and Supplier "S" fails with a duplicate-key error, while "H1"
            // under another supplier is allowed.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformHotelMapping_SupplierHotelId_Supplier",
                table: "PlatformHotelMapping",
                columns: new[] { "SupplierHotelId", "Supplier" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomType_HotelId",
                table: "PlatformRoomType",
                column: "HotelId");

            // The index name says SupplierRoomId but it covers SourceSupplierRoomId. Code that
            // drops or alters this index must use the name as written, not one derived from the
            // column.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomType_SupplierRoomId",
                table: "PlatformRoomType",
                column: "SourceSupplierRoomId");

            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_HotelId",
                table: "PlatformRoomTypeMapping",
                column: "HotelId");

            // RoomId is indexed for lookups of every supplier mapping of a platform room. It is
            // not declared as a foreign key to PlatformRoomType.RoomID.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_RoomId",
                table: "PlatformRoomTypeMapping",
                column: "RoomId");

            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_Supplier",
                table: "PlatformRoomTypeMapping",
                column: "Supplier");

            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_SupplierHotelId",
                table: "PlatformRoomTypeMapping",
                column: "SupplierHotelId");

            // This name is 64 characters long, the MySQL maximum for identifiers, so it must be
            // used exactly as written. The key spans 255 + 255 + 50 = 560 characters, which under
            // utf8mb4 is up to 2240 bytes. That is within InnoDB's 3072-byte key limit for the
            // default row format, but widening these columns can push it over.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_SupplierHotelId_Supplier_SupplierRoo~",
                table: "PlatformRoomTypeMapping",
                columns: new[] { "SupplierHotelId", "Supplier", "SupplierRoomId" },
                unique: true);

            // SupplierRoomId is not the leftmost column of the unique composite index. MySQL
            // cannot use that index for lookups by SupplierRoomId alone, so this separate index
            // serves them.
            migrationBuilder.CreateIndex(
                name: "IX_PlatformRoomTypeMapping_SupplierRoomId",
                table: "PlatformRoomTypeMapping",
                column: "SupplierRoomId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes, so Down needs no
            // DropIndex calls. No foreign keys link these tables, so they can be dropped in any
            // order.
            migrationBuilder.DropTable(
                name: "PlatformHotel");

            migrationBuilder.DropTable(
                name: "PlatformHotelMapping");

            migrationBuilder.DropTable(
                name: "PlatformRoomType");

            // Down removes all rows along with the schema, so running it loses every stored hotel
            // and room mapping.
            migrationBuilder.DropTable(
                name: "PlatformRoomTypeMapping");
        }
    }
}
