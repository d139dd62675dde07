/*
 * Maps the BinType entity to its table under EF Core conventions; each Bin points to one BinType
 * through BinTypeId, and a type can optionally reference a campaign, a waste type and a POI type.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Tipologie dei Bin
/// </summary>
public partial class BinType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Material { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Color { get; set; }

    public int? Capacity { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("CampaignID")]
    public int? CampaignId { get; set; }

    /// <summary>
    /// DownloadTime is non-nullable, so a new instance holds 0 until it is set.
    /// </summary>
    public int DownloadTime { get; set; }

    public bool BinsHaveSerial { get; set; }

    public bool Consumer { get; set; }

    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    /// <summary>
    /// PoiType is a string foreign key, joined to the DigitalHubPoiType key through
    /// PoiTypeNavigation; its 16-character limit bounds the codes that can be stored.
    /// </summary>
    [StringLength(16)]
    public string? PoiType { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ExternalCode { get; set; }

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
    /// Disabled and ExcludeDesign are nullable flags, so callers must handle null separately from
    /// false.
    /// </summary>
    public bool? Disabled { get; set; }

    public bool? ExcludeDesign { get; set; }

    [ForeignKey("CampaignId")]
    [InverseProperty("BinTypes")]
    public virtual GestoCampaign? Campaign { get; set; }

    [ForeignKey("PoiType")]
    [InverseProperty("BinTypes")]
    public virtual DigitalHubPoiType? PoiTypeNavigation { get; set; }

    [ForeignKey("WasteTypeId")]
    [InverseProperty("BinTypes")]
    public virtual WasteType? WasteType { get; set; }

    /// <summary>
    /// Inverse of Bin.BinType; it starts as an empty list, so it is never null on a new instance.
    /// </summary>
    [InverseProperty("BinType")]
    public virtual ICollection<Bin> Bins { get; set; } = new List<Bin>();

    [InverseProperty("BinType")]
    public virtual ICollection<EconomyBinType> EconomyBinTypes { get; set; } = new List<EconomyBinType>();

    public BinType() { }
}
