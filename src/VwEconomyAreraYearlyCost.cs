/*
 * Keyless read-only row holding code, name, description and nullable cost columns for each
 * AreraId, with an optional OrderId.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyAreraYearlyCost {
    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("AreraID")]
    public int AreraId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? AreraCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? AreraName { get; set; }

    [Unicode(false)]
    public string? AreraDescription { get; set; }

    /// <summary>
    /// These costs are whole-number ints, unlike the money columns in the other yearly-cost rows.
    /// </summary>
    public int? UsersCosts { get; set; }

    public int? VehicleCosts { get; set; }

    public int? WasteTreatmentCosts { get; set; }

    public int? WasteDisposalCosts { get; set; }

    public int? AreraCosts { get; set; }
}
