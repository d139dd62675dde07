/*
 * Keyless read-only row of yearly figures for each order and vehicle type. It sets budget hourly
 * amortization, administrative, gas and maintenance costs and budget yearly use hours next to the
 * matching final values and final hours. EF Core never tracks these rows, so changes to them are
 * not saved.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwEconomyVehiclesYearlyCost {
    [Column("OrderID")]
    public int? OrderId { get; set; }

    public short? Year { get; set; }

    [Column("VehicleTypeID")]
    public int VehicleTypeId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VehicleTypeCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? VehicleTypeDescription { get; set; }

    [Column(TypeName = "money")]
    public decimal? BudgetHourlyAmortizationCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? BudgetHourlyAdministrativeCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? BudgetHourlyGasCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? BudgetHourlyMaintenanceCost { get; set; }

    public int? BudgetYearlyUseHours { get; set; }

    [Column(TypeName = "money")]
    public decimal? FinalHourlyAmortizationCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? FinalHourlyAdministrativeCost { get; set; }

    [Column(TypeName = "money")]
    public decimal? FinalFuelHourlyCost { get; set; }

    /// <summary>
    /// This column is decimal(38, 6), not money, so it can hold six decimal places, such as
    /// 0.123456, where the money columns keep four.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? FinalMaintenanceHourlyCost { get; set; }

    public int? FinalHours { get; set; }
}
