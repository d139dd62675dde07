/*
 * Keyless read-only row of yearly figures for each order and bin type, with budget amount and unit
 * cost next to final amount and unit cost. Consumer is the one non-nullable flag.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyBinTypesYearlyCost {
    [Column("OrderID")]
    public int OrderId { get; set; }

    public int? Year { get; set; }

    [Column("BinTypeID")]
    public int BinTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BinTypeCode { get; set; }

    public bool Consumer { get; set; }

    public int? BudgetAmount { get; set; }

    /// <summary>
    /// money columns read into decimal with up to four decimal places.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetUnitCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? FinalUnitCost { get; set; }

    public int? FinalAmount { get; set; }

    public int? FirstAssociation { get; set; }
}
