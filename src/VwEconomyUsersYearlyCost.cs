/*
 * Keyless read-only row of yearly budget and final figures for each order and user type: hourly
 * unit costs as money and yearly hours as whole ints.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyUsersYearlyCost {
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Year is a nullable short here but a nullable int in the bin-type row, so comparing the two
    /// needs a conversion.
    /// </summary>
    public short? Year { get; set; }

    [Column("UserTypeID")]
    public int UserTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? UserTypeCode { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? UserTypeDescription { get; set; }

    [Column(TypeName = "money")]
    public decimal? BudgetHourlyUnitCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? FinalHourlyUnitCost { get; set; }

    public int? BudgetYearlyHours { get; set; }

    public int? FinalYearlyHours { get; set; }
}
