/*
 * Maps a census location: a geometry position, address parts, dates and five optional info fields,
 * tied to a Comuni row through the string CodeComune. Several entities point back at it: Bin,
 * Estate, Signal and Mission, where Mission does so through two separate foreign keys. The
 * collections start as empty lists so new items can take children before any load.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("CensusItem")]
public class CensusItem
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Position uses a NetTopologySuite Geometry, which needs spatial support configured in the EF
    /// Core provider for reads and writes to work.
    /// </summary>
    public NetTopologySuite.Geometries.Geometry Position { get; set; }

    [StringLength(125)]
    [Unicode(false)]
    public string Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Number { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Location { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string Prov { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string SubNumber { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string Cap { get; set; }

    [StringLength(227)]
    [Unicode(false)]
    public string Address { get; set; }

    /// <summary>
    /// LastUpdate and CensusDate are non-nullable datetime columns, so both need a value on insert.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime CensusDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Locality { get; set; }

    public int? LocationPrecision { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Locator { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Zone { get; set; }

    [Unicode(false)]
    public string Notes { get; set; }

    /// <summary>
    /// CodeComune is a string foreign key, so its values must match the key of a Comuni row, or be
    /// null for no link.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string CodeComune { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string InfoOpt1 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string InfoOpt2 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string InfoOpt3 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string InfoOpt4 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string InfoOpt5 { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string StreetCode { get; set; }

    [ForeignKey("CodeComune")]
    [InverseProperty("CensusItems")]
    public virtual Comuni CodeComuneNavigation { get; set; }

    [InverseProperty("CensusItem")]
    public virtual ICollection<Bin> Bins { get; set; } = new List<Bin>();

    [InverseProperty("CensusItem")]
    public virtual ICollection<Estate> Estates { get; set; } = new List<Estate>();

    /// <summary>
    /// Mission has two references to CensusItem; InverseProperty pairs this collection with
    /// Mission.BinsCensusItem and the next one with Mission.CensusItem, so EF Core does not merge
    /// them into one relationship.
    /// </summary>
    [InverseProperty("BinsCensusItem")]
    public virtual ICollection<Mission> MissionBinsCensusItems { get; set; } = new List<Mission>();

    [InverseProperty("CensusItem")]
    public virtual ICollection<Mission> MissionCensusItems { get; set; } = new List<Mission>();

    [InverseProperty("CensusItem")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();
}
