/*
 * Maps the VehicleOrderHistory table, which links a vehicle to an order from a StartDate. The key
 * spans all three columns, in the order given in PrimaryKey, so the same vehicle and order pair
 * can appear again with a new StartDate.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("VehicleOrderHistory")]
[PrimaryKey(nameof(VehicleId), nameof(OrderId), nameof(StartDate))]
public class VehicleOrderHistory {
    [Key]
    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    [Key]
    [Column(TypeName = "date")]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// A null EndDate leaves the span with no end.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? EndDate { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("VehicleOrderHistories")]
    public virtual Order Order { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOrderHistories")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
