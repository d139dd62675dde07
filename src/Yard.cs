/*
 * Maps one row of the Yard table to an EF Core entity, combining descriptive text columns, two
 * spatial geometries and a required link to an Order with many navigation collections. Several
 * entities point at a yard in more than one role, such as carrier, producer, origin or
 * destination. The InverseProperty attributes pair each role-specific collection here with its own
 * navigation on the other entity. The collections hold rows only after EF Core loads them, and
 * they are empty lists on a new instance.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Yard")]
public class Yard
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// OrderId is a non-nullable int and the foreign key for the Order navigation, so every saved
    /// yard must reference an Order. It starts at 0 on a new instance until it is set.
    /// </summary>
    [Column("OrderID")]
    public int OrderId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    public int StructureType { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Manager { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? Prov { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? City { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Address { get; set; }

    /// <summary>
    /// Position and Geofence use NetTopologySuite Geometry, so they map to spatial columns and need
    /// the provider's NetTopologySuite support configured. Geometry is the base type, so the
    /// property accepts any shape kind, from a point to a polygon.
    /// </summary>
    public Geometry? Position { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Shifts { get; set; }

    [Unicode(false)]
    public string? Materials { get; set; }

    /// <summary>
    /// IsTranser and Disabled are non-nullable, so they map to not-null columns and default to
    /// false on a new instance. Accessible, below, is nullable and can also be left unset.
    /// </summary>
    public bool IsTranser { get; set; }

    [Unicode(false)]
    public string? Notes { get; set; }

    public bool Disabled { get; set; }

    [Unicode(false)]
    public string? Cities { get; set; }

    [Column("PIVA")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Piva { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? AuthCode { get; set; }

    /// <summary>
    /// The explicit TypeName overrides the provider's default column type for DateTime, so values
    /// must fit that database type's range and precision.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? AuthDate { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Address2 { get; set; }

    public int? SlotCapacity { get; set; }

    public bool? Accessible { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? EasyWasteUrl { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? EasyWasteDescription { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Unlike the other strings, PoiType has no Unicode(false). It also serves as the foreign key
    /// for PoiTypeNavigation, so a non-null value must equal a key of DigitalHubPoiType.
    /// </summary>
    [StringLength(16)]
    public string? PoiType { get; set; }

    [Column("AppSettingsID")]
    public int? AppSettingsId { get; set; }

    public int? CertifiedWorkingHoursLimit { get; set; }

    public Geometry? Geofence { get; set; }

    public int? Radius { get; set; }

    [InverseProperty("Yard")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    /// <summary>
    /// ActivityDump refers to a yard in three roles, Carrier, Producer and Yard, each with its own
    /// collection here. One dump appears in more than one of them when several of its roles point
    /// to the same yard.
    /// </summary>
    [InverseProperty("Carrier")]
    public virtual ICollection<ActivityDump> ActivityDumpCarriers { get; set; } = new List<ActivityDump>();

    [InverseProperty("Producer")]
    public virtual ICollection<ActivityDump> ActivityDumpProducers { get; set; } = new List<ActivityDump>();

    [InverseProperty("Yard")]
    public virtual ICollection<ActivityDump> ActivityDumpYards { get; set; } = new List<ActivityDump>();

    [ForeignKey("AppSettingsId")]
    [InverseProperty("Yards")]
    public virtual AppSetting? AppSettings { get; set; }

    /// <summary>
    /// A collection marked ForeignKey("YardId") and InverseProperty("Yards") pairs with a Yards
    /// navigation on the other entity. Users, Services, ComuniCodes, VehicleOrders and Vehicles
    /// repeat the same pattern.
    /// </summary>
    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();

    [InverseProperty("Ecocentro")]
    public virtual ICollection<EcoAccess> EcoAccesses { get; set; } = new List<EcoAccess>();

    [InverseProperty("EndYard")]
    public virtual ICollection<EquipmentUser> EquipmentUserEndYards { get; set; } = new List<EquipmentUser>();

    [InverseProperty("StartYard")]
    public virtual ICollection<EquipmentUser> EquipmentUserStartYards { get; set; } = new List<EquipmentUser>();

    [InverseProperty("Yard")]
    public virtual ICollection<EquipmentYard> EquipmentYards { get; set; } = new List<EquipmentYard>();

    [InverseProperty("Yard")]
    public virtual ICollection<FollowTripAnalyticRefinedSession> FollowTripAnalyticRefinedSessions { get; set; } = new List<FollowTripAnalyticRefinedSession>();

    [InverseProperty("DestinationYard")]
    public virtual ICollection<ItemMovement> ItemMovementDestinationYards { get; set; } = new List<ItemMovement>();

    [InverseProperty("OriginYard")]
    public virtual ICollection<ItemMovement> ItemMovementOriginYards { get; set; } = new List<ItemMovement>();

    /// <summary>
    /// The null! initializer only satisfies nullable analysis. The property stays null until EF
    /// Core loads the related Order, for example through Include, or until code assigns it.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("Yards")]
    public virtual Order Order { get; set; } = null!;

    [ForeignKey("PoiType")]
    [InverseProperty("Yards")]
    public virtual DigitalHubPoiType? PoiTypeNavigation { get; set; }

    [InverseProperty("CarrierYard")]
    public virtual ICollection<Service> ServiceCarrierYards { get; set; } = new List<Service>();

    [InverseProperty("DestinationYard")]
    public virtual ICollection<Service> ServiceDestinationYards { get; set; } = new List<Service>();

    [InverseProperty("ProducerYard")]
    public virtual ICollection<Service> ServiceProducerYards { get; set; } = new List<Service>();

    /// <summary>
    /// Service links to a yard as carrier, destination, producer and source, each through its own
    /// collection. The Services collection, keyed by YardId, is a separate relationship.
    /// </summary>
    [InverseProperty("SourceYard")]
    public virtual ICollection<Service> ServiceSourceYards { get; set; } = new List<Service>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();

    [InverseProperty("Yard")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<User> Users { get; set; } = new List<User>();

    [InverseProperty("Yard")]
    public virtual ICollection<YardAppointment> YardAppointments { get; set; } = new List<YardAppointment>();

    [InverseProperty("Yard")]
    public virtual ICollection<YardCalendar> YardCalendars { get; set; } = new List<YardCalendar>();

    [InverseProperty("Yard")]
    public virtual ICollection<YardWasteType> YardWasteTypes { get; set; } = new List<YardWasteType>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Comuni> ComuniCodes { get; set; } = new List<Comuni>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = new List<VehicleOrder>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new List<Vehicle>();
}
