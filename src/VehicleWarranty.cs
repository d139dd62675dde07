/*
 * Maps the VehicleWarranty table: each row holds one vehicle's warranty span with its code, issuer
 * and notes, and the Vehicle navigation joins through VehicleId.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("VehicleWarranty")]
public class VehicleWarranty {
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime EndDate { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    /// <summary>
    /// Unicode(false) maps these columns to varchar, so characters outside the database code page
    /// are not kept as sent.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Issuer { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// The M_ prefixed columns map to the MDataSource and MDataOriginalId properties, and both may
    /// be null.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleWarranties")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
