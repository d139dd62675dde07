/*
 * Maps one row of the WasteType table to an Entity Framework Core entity. Its scalar properties
 * become columns, with attributes fixing their names, lengths and non-Unicode storage, and its
 * collections expose the rows of other entities that reference this waste type. EF Core reads
 * these attributes when it builds the model, so each class on the other side must carry the
 * navigation named in the matching InverseProperty.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("WasteType")]
public class WasteType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// StringLength caps the column and validation at 50 characters, and Unicode(false) selects a
    /// non-Unicode string column type.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Cer { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Color { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    public int? PhysicalStateInt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? PhysicalStateTxt { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? DangerFeatures { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Destination { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DestinationCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? PhysicalFeatures { get; set; }

    /// <summary>
    /// With no StringLength this column has no length cap. AppWasteParts below has no attributes at
    /// all, so it gets the provider's default Unicode, unbounded string mapping.
    /// </summary>
    [Unicode(false)]
    public string? Notes { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public string? AppWasteParts { get; set; }

    /// <summary>
    /// Each collection starts as an empty list, so items can be added to a new entity without a
    /// null check. Being virtual lets lazy-loading proxies override them when that feature is
    /// enabled.
    /// </summary>
    [InverseProperty("WasteType")]
    public virtual ICollection<ActivityDump> ActivityDumps { get; set; } = new List<ActivityDump>();

    [InverseProperty("WasteType")]
    public virtual ICollection<BinType> BinTypes { get; set; } = new List<BinType>();

    [InverseProperty("WasteType")]
    public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; } = new List<DigitalHubConfigWasteType>();

    [InverseProperty("WasteType")]
    public virtual ICollection<EconomyWasteType> EconomyWasteTypes { get; set; } = new List<EconomyWasteType>();

    [InverseProperty("WasteType")]
    public virtual ICollection<Equipment> Equipment { get; set; } = new List<Equipment>();

    [ForeignKey("WasteTypeId")]
    [InverseProperty("WasteTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    [InverseProperty("WasteType")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();

    [InverseProperty("WasteType")]
    public virtual ICollection<SignalView> SignalViews { get; set; } = new List<SignalView>();

    /// <summary>
    /// Signal relates to WasteType twice, so InverseProperty tells EF Core which navigations belong
    /// together. Signals pairs with Signal.WasteTypeNavigation, while SignalsNavigation pairs with
    /// Signal.WasteTypes through a WasteTypeId key.
    /// </summary>
    [InverseProperty("WasteTypeNavigation")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();

    [ForeignKey("WasteTypeId")]
    [InverseProperty("WasteTypes")]
    public virtual ICollection<Signal> SignalsNavigation { get; set; } = new List<Signal>();

    [InverseProperty("WasteType")]
    public virtual ICollection<YardWasteType> YardWasteTypes { get; set; } = new List<YardWasteType>();
}
