/*
 * Keyless read-only row of maintenance costs for each order, year and MaintenanceType.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyMaintenanceYearlyCost {
    [Column("OrderID")]
    public int OrderId { get; set; }

    public int? Year { get; set; }

    [StringLength(100)]
    public string? MaintenanceType { get; set; }

    /// <summary>
    /// Declared decimal(38, 2), so values carry two decimal places, such as 1520.75.
    /// </summary>
    [Column(TypeName = "decimal(38, 2)")]
    public decimal? Costs { get; set; }
}
