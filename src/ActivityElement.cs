using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Elementi compilabili dalla macchina (Cassonetto contenitore e serbatoio, stradale, AEA, ...)
/// </summary>
[Table("ActivityElement")]
[Index("Exite", Name = "IX_Exite")]
public partial class ActivityElement
{
    /// <summary>
    /// The entity is an element filled in on the device and belongs to exactly one Activity through
    /// ActivityId.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Cassonetto = 0
    /// Fotovoltaico = 1
    /// CDP = 10
    /// </summary>
    public int ElementType { get; set; }

    /// <summary>
    /// X = lung, Y = lat, Z = Altitude, M = Accuracy
    /// </summary>
    public Geometry? Position { get; set; }

    [StringLength(250)]
    public string? Code { get; set; }

    [StringLength(100)]
    public string? City { get; set; }

    [StringLength(250)]
    public string? Address { get; set; }

    public string? Notes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExecutionDate { get; set; }

    [Column("ActivityID")]
    public int ActivityId { get; set; }

    /// <summary>
    /// ElementState has no value list in this model. Its meaning lives with the code that sets it.
    /// </summary>
    public int ElementState { get; set; }

    [StringLength(250)]
    public string? SerialNumber { get; set; }

    [StringLength(100)]
    public string? ExiteDescription { get; set; }

    /// <summary>
    /// Exite is indexed by IX_Exite, so filtering on it is expected. ExiteDescription is its
    /// free-text companion, limited to 100 characters.
    /// </summary>
    public short Exite { get; set; }

    /// <summary>
    /// This is only set when the element is not done. It references an ActivityReason, which is
    /// expected to have ForElement set.
    /// </summary>
    [Column("UndoneReasonID")]
    public int? UndoneReasonId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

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
    [InverseProperty("ActivityElements")]
    public virtual Activity Activity { get; set; } = null!;

    [InverseProperty("ActivityElement")]
    public virtual ICollection<ActivityElementPicture> ActivityElementPictures { get; set; } = new List<ActivityElementPicture>();

    [ForeignKey("UndoneReasonId")]
    [InverseProperty("ActivityElements")]
    public virtual ActivityReason? UndoneReason { get; set; }

    public ActivityElement() { }
}
