using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Voce di spesa legate a mutui.
/// </summary>
[Table("Economy.Arera")]
[PrimaryKey("OrderId", "AreraId", "Year")]
public class EconomyArera
{
    #region Columns

    /// <summary>
    /// Identificativo dell'ordine di servizio.
    /// </summary>
    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// Identificativo della voce di capitolato.
    /// </summary>
    [Key]
    [Column("AreraID")]
    public int AreraId { get; set; }

    /// <summary>
    /// Anno di riferimento.
    /// </summary>
    [Key]
    public int Year { get; set; }

    /// <summary>
    /// Spesa annua finale.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? FinalYearlyCost { get; set; }

    /// <summary>
    /// Codice di capitolato.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? CostCode { get; set; }

    /// <summary>
    /// Descrizione della voce di spesa.
    /// </summary>
    [StringLength(200)]
    [Unicode(false)]
    public string? CostDescription { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento alla voce di capitolato.
    /// </summary>
    [ForeignKey("AreraId")]
    [InverseProperty("EconomyAreras")]
    public virtual Arera Arera { get; set; } = null!;

    /// <summary>
    /// Riferimento all'ordine di servizio.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("EconomyAreras")]
    public virtual Order Order { get; set; } = null!;
    
    #endregion
}
