using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataMigrations.Amap.Entities;


/// <summary>
/// HotelId alone is the key, with no supplier column. Only one row can exist per id, even if two
/// suppliers use the same hotel id.
/// </summary>
public class SupplierHotelLog
{
    /// <summary>
    /// 编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    [Column(TypeName = "varchar(50)")]
    public string HotelId { get; set; }
    /// <summary>
    /// 系统日志
    /// </summary>
    public string? SystemOpration { get; set; }
    /// <summary>
    /// 操作日志
    /// </summary>
    public string? Opration { get; set; }
    
    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }
}
