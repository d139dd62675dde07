using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Svuotamenti dei contenitori
/// </summary>
[Table("BinEmptying")]
[Index("ExecutionDate", "BinId", Name = "IX_BinDate", IsUnique = true)]
[Index("ExecutionDate", Name = "nci_msft_1_BinEmptying_72B4E3960631E9FBE8B5B90467D1523B")]
[Index("BinId", "VehicleId", "ExecutionDate", Name = "nci_msft_1_BinEmptying_ABEB74B3A21261AE87475492706CBF4E")]
public partial class BinEmptying
{
    /// <summary>
    /// IX_BinDate is unique on (ExecutionDate, BinId). Inserting a second emptying for the same bin
    /// at the same instant fails, so importers must deduplicate first.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ExecutionDate { get; set; }

    [Column("BinID")]
    public int BinId { get; set; }

    public Geometry? Position { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SubType { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? SubTypeDescription { get; set; }

    /// <summary>
    /// 0 = Empty vehicle, read from statistics
    /// 1 = Calculated, no vehicle construction, generated from import
    /// 2 = Vehicle operator, read from statistics
    /// </summary>
    public byte Reason { get; set; }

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

    /// <summary>
    /// State has no value list in this model.
    /// </summary>
    public int State { get; set; }

    [ForeignKey("BinId")]
    [InverseProperty("BinEmptyings")]
    public virtual Bin Bin { get; set; } = null!;

    /// <summary>
    /// Vehicle is null for emptyings computed on import, which is Reason 1.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("BinEmptyings")]
    public virtual Vehicle? Vehicle { get; set; }

    public BinEmptying() { }
}
