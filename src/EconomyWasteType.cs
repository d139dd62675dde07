using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Voce di capitolato sulla tipologia di rifiuto.
/// </summary>
[Table("Economy.WasteType")]
[PrimaryKey("OrderId", "WasteTypeId", "Year")]
public class EconomyWasteType
{
    #region Columns

    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Identificativo della tipologia di rifiuto.
    /// </summary>
    [Key]
    [Column("WasteTypeID")]
    public int WasteTypeId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public int Year { get; set; }

    /// <summary>
    /// Costo a tonnellata a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetAvgTonCost { get; set; }

    /// <summary>
    /// Tonellate annue a budget.
    /// </summary>
    public int? BudgetYearlyAmount { get; set; }

    /// <summary>
    /// Costo a tonnellata finale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalAvgTonCost { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyWasteTypes")]
    public virtual Order Order { get; set; } = null!;

    /// <summary>
    /// Riferimento alla tipologia di rifiuto.
    /// </summary>
    [ForeignKey("WasteTypeId")]
    [InverseProperty("EconomyWasteTypes")]
    public virtual WasteType WasteType { get; set; } = null!;
    
    #endregion
}
