using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Voce di capitolato sulla tipologia di veicolo.
/// </summary>
[Table("Economy.VehicleType")]
[PrimaryKey("OrderId", "VehicleTypeId", "Year")]
public class EconomyVehicleType
{
    #region Columns
    
    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Identificativo della tipologia di veicolo.
    /// </summary>
    [Key]
    [Column("VehicleTypeID")]
    public int VehicleTypeId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public short Year { get; set; }

    /// <summary>
    /// Costo orario di ammortamento a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetHourlyAmortizationCost { get; set; }

    /// <summary>
    /// Costo orario amministrativo a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetHourlyAdministrativeCost { get; set; }

    /// <summary>
    /// Costo orario carburante a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetHourlyGasCost { get; set; }

    /// <summary>
    /// Costo orario manutenzioni a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetHourlyMaintenanceCost { get; set; }

    /// <summary>
    /// Monte ore annuo d'uso del veicolo a budget.
    /// </summary>
    public int? BudgetYearlyUseHours { get; set; }

    /// <summary>
    /// Costo orario finale di ammortamento.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalHourlyAmortizationCost { get; set; }

    /// <summary>
    /// Costo orario finale amministrativo.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalHourlyAdministrativeCost { get; set; }
    
    #endregion
    
    #region Navigation Properties
    
    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyVehicleTypes")]
    public virtual Order Order { get; set; } = null!;

    /// <summary>
    /// Riferimento alla tipologia di veicolo.
    /// </summary>
    [ForeignKey("VehicleTypeId")]
    [InverseProperty("EconomyVehicleTypes")]
    public virtual VehicleType VehicleType { get; set; } = null!;
    
    #endregion
}
