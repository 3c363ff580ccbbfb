using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DataMigrations.Amap.Migrations
{
    /// <inheritdoc />
    public partial class AmapSchemaModelMigration : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back removes all four tables and every row in them; hotels, room types and
            // their mappings to local records are lost, not kept elsewhere.
            migrationBuilder.DropTable(
                name: "PlatformHotel");

            migrationBuilder.DropTable(
                name: "PlatformHotelMapping");

            migrationBuilder.DropTable(
                name: "PlatformRoomType");

            migrationBuilder.DropTable(
                name: "PlatformRoomTypeMapping");
        }
    }
}
