using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Costo aggiuntivo specifico per l'ordine di servizio.
/// </summary>
[Table("Economy.OtherCost")]
[PrimaryKey("OrderId", "Year", "Code")]
public class EconomyOtherCost
{
    #region Columns

    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public int Year { get; set; }

    /// <summary>
    /// Codice identificativo del costo aggiuntivo.
    /// </summary>
    [Key]
    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; } = null!;

    /// <summary>
    /// Nome del costo aggiuntivo.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// Indica se il costo corrente è un costo generale oppure no.
    /// </summary>
    public bool IsGeneral { get; set; }

    /// <summary>
    /// Informazioni aggiuntive.
    /// </summary>
    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// Costo annuo a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetYearlyCost { get; set; }

    /// <summary>
    /// Costo annuo finale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalYearlyCost { get; set; }

    /// <summary>
    /// Monte ore annuo a budget.
    /// </summary>
    public double? BudgetYearlyAmount { get; set; }

    /// <summary>
    /// Monte ore annuo finale.
    /// </summary>
    public double? FinalYearlyAmount { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyOtherCosts")]
    public virtual Order Order { get; set; } = null!;
    
    #endregion
}
