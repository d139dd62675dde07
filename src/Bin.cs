using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Bin, Contenitori presenti sul territorio
/// </summary>
[Table("Bin")]
public partial class Bin
{
    /// <summary>
    /// Each bin has exactly one BinType, which is required. CensusItem is optional.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? SerialNumber { get; set; }

    [Column("BinTypeID")]
    public int BinTypeId { get; set; }

    [Column("CensusItemID")]
    public int? CensusItemId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Rfid { get; set; }

    /// <summary>
    /// A non-null ScrapDate marks the bin as out of service. Its rows are kept for emptying
    /// history.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ScrapDate { get; set; }

    /// <summary>
    /// Shape is a general Geometry, so point and non-point shapes are both accepted.
    /// </summary>
    public Geometry? Shape { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BinNote { get; set; }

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

    [InverseProperty("Bin")]
    public virtual ICollection<BinEmptying> BinEmptyings { get; set; } = new List<BinEmptying>();

    /// <summary>
    /// Links to properties are historised in BinEstate, one row per association period.
    /// </summary>
    [InverseProperty("Bin")]
    public virtual ICollection<BinEstate> BinEstates { get; set; } = new List<BinEstate>();

    [ForeignKey("BinTypeId")]
    [InverseProperty("Bins")]
    public virtual BinType BinType { get; set; } = null!;

    [ForeignKey("CensusItemId")]
    [InverseProperty("Bins")]
    public virtual CensusItem? CensusItem { get; set; }

    /// <summary>
    /// This many-to-many relationship with Service goes through a join keyed on BinId.
    /// </summary>
    [ForeignKey("BinId")]
    [InverseProperty("Bins")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();

    public Bin() { }
}
