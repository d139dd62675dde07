using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Voce di capitolato sulla tipologia di contenitore.
/// </summary>
[Table("Economy.BinType")]
[PrimaryKey("OrderId", "BinTypeId", "Year")]
public class EconomyBinType
{
    #region Columns

    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Identificativo della tipologia di contenitore.
    /// </summary>
    [Key]
    [Column("BinTypeID")]
    public int BinTypeId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public int Year { get; set; }

    /// <summary>
    /// Prezzo unitario a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetUnitCost { get; set; }

    /// <summary>
    /// Quantità annua di contenitori a budget.
    /// </summary>
    public int? BudgetAmount { get; set; }

    /// <summary>
    /// Prezzo unitario finale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalUnitCost { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento alla tipologia di contenitore.
    /// </summary>
    [ForeignKey("BinTypeId")]
    [InverseProperty("EconomyBinTypes")]
    public virtual BinType BinType { get; set; } = null!;

    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyBinTypes")]
    public virtual Order Order { get; set; } = null!;
    
    #endregion
}
