using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Rappresenta una tipologia di documenti che può essere archiviata per i verbali o gli ordini di servizio.
/// </summary>
[Table("DocumentType")]
public class DocumentType
{
    #region Columns
    
    /// <summary>
    /// Identificativo univoco della tipologia.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Descrizione della tipologia.
    /// </summary>
    [StringLength(250)]
    public string? Description { get; set; }

    /// <summary>
    /// Codice univoco.
    /// </summary>
    [StringLength(50)]
    public string? Code { get; set; }

    /// <summary>
    /// Colore associato alla tipologia di documento.
    /// </summary>
    [StringLength(50)]
    public string? Color { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento ai documenti della tipologia corrente.
    /// </summary>
    [InverseProperty("DocumentType")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    /// <summary>
    /// Riferimento agli ordini di servizio per i quali la tipologia di documento corrente è prevista.
    /// </summary>
    [ForeignKey("DocumentTypeId")]
    [InverseProperty("DocumentTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
    
    #endregion
}
