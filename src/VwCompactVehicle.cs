/*
 * Keyless read-only row that describes a vehicle by its type, owner, utilizer, color and company
 * code. Orders and Yards each come as a single string column, next to one OrderId.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwCompactVehicle {
    [Column("ID")]
    public int Id { get; set; }

    public bool Disabled { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Plate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// VehicleType and VehicleTypeCode are declared non-nullable, so EF Core treats them as
    /// required.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string VehicleType { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string VehicleTypeCode { get; set; } = null!;

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Owner { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Utilizer { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Color { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? CompanyCode { get; set; }

    public bool? Undeletable { get; set; }

    /// <summary>
    /// Orders and Yards are plain strings with no length limit, and EF Core does not split them.
    /// </summary>
    public string? Orders { get; set; }

    public string? Yards { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }
}
