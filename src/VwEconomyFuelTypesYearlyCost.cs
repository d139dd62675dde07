/*
 * Keyless read-only row of fuel costs for each order, FuelDate and FuelType. FuelDate is an int
 * rather than a date, and FuelType maps to a 16-bit short.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyFuelTypesYearlyCost {
    [Column("OrderID")]
    public int OrderId { get; set; }

    public int? FuelDate { get; set; }

    public short FuelType { get; set; }

    [Column(TypeName = "money")]
    public decimal? FuelCosts { get; set; }
}
