using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Scarichi per Yard, Fornitore, veicolo con Peso, produttore e tipo rifiuto
/// </summary>
[Table("ActivityDump")]
public partial class ActivityDump
{
    /// <summary>
    /// The primary key is int identity by EF Core convention. Dumps hang off one Activity and one
    /// Yard, both mandatory.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Date { get; set; }

    /// <summary>
    /// Stored as numeric(9, 2): at most 7 integer digits and 2 decimals. For example, 1234567.89
    /// fits, while 12345678.00 overflows the column on save.
    /// </summary>
    [Column(TypeName = "numeric(9, 2)")]
    public decimal? Weight { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Fir { get; set; }

    /// <summary>
    /// This is not enforced against Fir at the model level. A row may have FirRequired true with
    /// Fir still null.
    /// </summary>
    public bool FirRequired { get; set; }

    [Column("ActivityID")]
    public int ActivityId { get; set; }

    [Column("YardID")]
    public int YardId { get; set; }

    [Column("ProducerID")]
    public int? ProducerId { get; set; }

    [Column("CarrierID")]
    public int? CarrierId { get; set; }

    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    /// <summary>
    /// Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    /// <summary>
    /// ID Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("ActivityDumps")]
    public virtual Activity Activity { get; set; } = null!;

    /// <summary>
    /// Carrier, Producer and Yard all point at the Yard table. The three InverseProperty names keep
    /// EF from merging these relationships, so each must match its collection on Yard.
    /// </summary>
    [ForeignKey("CarrierId")]
    [InverseProperty("ActivityDumpCarriers")]
    public virtual Yard? Carrier { get; set; }

    [ForeignKey("ProducerId")]
    [InverseProperty("ActivityDumpProducers")]
    public virtual Yard? Producer { get; set; }

    [ForeignKey("WasteTypeId")]
    [InverseProperty("ActivityDumps")]
    public virtual WasteType? WasteType { get; set; }

    [ForeignKey("YardId")]
    [InverseProperty("ActivityDumpYards")]
    public virtual Yard Yard { get; set; } = null!;

    /// <summary>
    /// Documents has a ForeignKey on a collection, which names the ActivityDumpId column on
    /// Document.
    /// </summary>
    [ForeignKey("ActivityDumpId")]
    [InverseProperty("ActivityDumps")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    public ActivityDump() { }
}
