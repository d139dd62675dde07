using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Voce di capitolato sulla tipologia di figura professionale.
/// </summary>
[Table("Economy.UserType")]
[PrimaryKey("OrderId","UserTypeId", "Year")]
public class EconomyUserType
{
    #region Columns

    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Identificativo della tipologia di figura professionale.
    /// </summary>
    [Key]
    [Column("UserTypeID")]
    public int UserTypeId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public short Year { get; set; }

    /// <summary>
    /// Costo orario a budget.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? BudgetHourlyUnitCost { get; set; }

    /// <summary>
    /// Monte ore a budget.
    /// </summary>
    public int? BudgetYearlyHours { get; set; }

    /// <summary>
    /// Costo orario finale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalHourlyUnitCost { get; set; }

    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyUserTypes")]
    public virtual Order Order { get; set; } = null!;

    /// <summary>
    /// Riferimento alla figura professionale.
    /// </summary>
    [ForeignKey("UserTypeId")]
    [InverseProperty("EconomyUserTypes")]
    public virtual UserType UserType { get; set; } = null!;
    
    #endregion
}
