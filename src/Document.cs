using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Rappresenta un documento salvato all'interno del database.
/// </summary>
[Table("Document")]
public class Document
{
    #region Columns

    /// <summary>
    /// Identificativo univoco del documento salvato all'interno del database.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    /// <summary>
    /// Identificativo univoco dell'oggetto documento.
    /// </summary>
    public Guid UniqueIdentifier { get; set; } = Guid.Empty;

    /// <summary>
    /// Nome estratto dalla metadate del documento.
    /// </summary>
    [StringLength(250)]
    public string? Name { get; set; }

    /// <summary>
    /// Descrizione dell'oggetto.
    /// </summary>
    public string? Description { get; set; }
    
    /// <summary>
    /// Nome del file salvato nella repository Azure Storage.
    /// </summary>
    [StringLength(250)]
    public string? FileName { get; set; }

    /// <summary>
    /// Dati in formato xml del documento.
    /// </summary>
    [Column("XData", TypeName = "xml")]
    public string? Xdata { get; set; }

    /// <summary>
    /// Tipo di MIME del file.
    /// </summary>
    [StringLength(250)]
    public string? ContentType { get; set; }

    /// <summary>
    /// Estensione del file archiviato.
    /// </summary>
    [StringLength(36)]
    public string? Extension { get; set; }

    /// <summary>
    /// Data dell'effettiva archiviazione del documento all'interno della repository di Azure Sitorage.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime UploadDate { get; set; }

    /// <summary>
    /// Account dell'utente che ha effettuato l'upload del documento.
    /// </summary>
    [Column("UploaderID")]
    public int? UploaderId { get; set; }
    
    /// <summary>
    /// Altezza del documento, estratto dalla metadata del file.
    /// </summary>
    public int? OriginalHeight { get; set; }

    /// <summary>
    /// Larghezza del documento, estratto dalla metadata del file.
    /// </summary>
    public int? OriginalWidth { get; set; }

    /// <summary>
    /// Risoluzione orizzonatale del documento, se il documento è un immagine.
    /// </summary>
    public double? HorizontalResolution { get; set; }

    /// <summary>
    /// Risoluzione verticale del documento, se il documento è un immagine.
    /// </summary>
    public double? VerticalResolution { get; set; }
    
    /// <summary>
    /// Rimando relativo al documento da cui quello corrente è derivato.
    /// Serve per la gestione delle versioni. Se il valore è NULL, allora il documento
    /// corrente è il documento originale. Se contiene un valore (l'identificativo del documento
    /// padre), allora il documento corrente è una versione (o un thumbnail) del documento padre.
    /// Su Document viene applicata una RI ricorsiva, poiché una versione potrebbe avere a sua volta delle versioni figlie.
    /// </summary>
    [Column("ParentID")]
    public int? ParentId { get; set; }

    /// <summary>
    /// Hash SHA1 del documento.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Hash { get; set; }

    /// <summary>
    /// Colonna utilizzata dalla procedura di Mappatura per tenere traccia di quali record sono stati aggiunti nel db esposto all'applicazione web.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    /// <summary>
    /// Colonna utilizzata dalla procedura di Mappatura per tenere traccia di quali record sono stati aggiunti nel db esposto all'applicazione web.
    /// </summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Tipologia di documento.
    /// </summary>
    [Column("DocumentTypeID")]
    public int? DocumentTypeId { get; set; }
    
    #endregion
    
    #region Navigation Properties
    
    /// <summary>
    /// Riferimento alla tipologia di documento.
    /// </summary>
    [ForeignKey("DocumentTypeId")]
    [InverseProperty("Documents")]
    public virtual DocumentType? DocumentType { get; set; }

    /// <summary>
    /// Riferimento al documento padre di quello corrente, nel caso in cui il documento corrente sia la versione del documento padre o il thumbnail del documento padre.
    /// </summary>
    [ForeignKey("ParentId")]
    [InverseProperty("InverseParent")]
    public virtual Document? Parent { get; set; }

    /// <summary>
    /// Account dell'utente che ha effettuato l'upload del documento corrente.
    /// </summary>
    [ForeignKey("UploaderId")]
    [InverseProperty("Documents")]
    public virtual Account? Uploader { get; set; }
    
    /// <summary>
    /// Riferimento ai documenti figli del documento corrente, nel caso in cui il documento corrente abbia delle versioni o un thumbnail.
    /// </summary>
    [InverseProperty("Parent")]
    public virtual ICollection<Document> InverseParent { get; set; } = new List<Document>();

    /// <summary>
    /// Riferimenti ai verbali al quale il documento corrente è associato.
    /// </summary>
    [ForeignKey("DocumentId")]
    [InverseProperty("Documents")]
    public virtual ICollection<ActivityDump> ActivityDumps { get; set; } = new List<ActivityDump>();

    /// <summary>
    /// Riferimenti alle strutture per le quali il documento corrente è associato.
    /// </summary>
    [ForeignKey("DocumentId")]
    [InverseProperty("Documents")]
    public virtual ICollection<Estate> Estates { get; set; } = new List<Estate>();

    /// <summary>
    /// Riferimenti degli ordini di servizio a cui è associato il documento corrente.
    /// </summary>
    [ForeignKey("DocumentId")]
    [InverseProperty("Documents")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    /// <summary>
    /// Riferimenti ai veicoli a cui è associato il documento corrente.
    /// </summary>
    [ForeignKey("DocumentId")]
    [InverseProperty("Documents")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new List<Vehicle>();
    
    #endregion
}
