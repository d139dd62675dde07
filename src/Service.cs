/*
 * Maps one row of the Service table to an Entity Framework Core entity through data annotations.
 * The attributes on each property set the column name, SQL type, length and Unicode handling the
 * model expects. Integer key columns such as OrderId or SourceYardId pair with navigation
 * properties further down, and those properties load the referenced rows. Collection properties
 * expose rows of other tables that point back at a service. InverseProperty names tie each
 * navigation to its partner, which is needed where several properties reference the same type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Declares a unique index over ServiceCode and OrderId together, so two services in the same order
/// cannot share a code while different orders can. For example, code A with OrderId 1 and with
/// OrderId 2 is accepted, but a second code A with OrderId 1 is rejected by the database.
/// </summary>
[Table("Service")]
[Index("ServiceCode", "OrderId", Name = "IX_ServiceCode_Order", IsUnique = true)]
public class Service
{
    /// <summary>
    /// Primary key stored in the ID column; by EF Core convention an int key is treated as
    /// generated on add, so new rows leave it at 0.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// StringLength caps the column at 100 characters and Unicode(false) maps it to a non-Unicode
    /// string column; most text properties below use the same pair.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string ServiceCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Category { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Zone { get; set; }

    /// <summary>
    /// Non-nullable, so every service must belong to an order and the Order navigation below is a
    /// required relationship.
    /// </summary>
    [Column("OrderID")]
    public int OrderId { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Frequency { get; set; }

    public bool Disabled { get; set; }

    /// <summary>
    /// Stored in a datetime column, which starts in the year 1753. This non-nullable value must be
    /// set before saving, because the default DateTime value falls outside that range.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    public TimeSpan ServiceTime { get; set; }

    public TimeSpan TransferTime { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string LocalityName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string VehicleType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ProposalDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Material { get; set; }

    /// <summary>
    /// decimal(18, 2) keeps two decimal places and at most 16 digits before the point, so a
    /// distance of 12.345 is saved with only two decimals.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? TripDistance { get; set; }

    [Unicode(false)]
    public string GeoPath { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Cdc { get; set; }

    [Column("TimeShiftID")]
    public int? TimeShiftId { get; set; }

    public TimeSpan? StartTime { get; set; }

    public TimeSpan? EndTime { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string TownCode { get; set; }

    /// <summary>
    /// Mapped to an xml column while exposed as a plain string, so the database expects well-formed
    /// XML here.
    /// </summary>
    [Column(TypeName = "xml")]
    public string Calendar { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CalendarName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string AccountableMail { get; set; }

    public int? OperatorJob1 { get; set; }

    public int? OperatorJob2 { get; set; }

    public int? OperatorJob3 { get; set; }

    [Column("ServiceTypeID")]
    public int? ServiceTypeId { get; set; }

    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    [Column("VehicleTypeID")]
    public int? VehicleTypeId { get; set; }

    [Column("SourceYardID")]
    public int? SourceYardId { get; set; }

    [Column("DestinationYardID")]
    public int? DestinationYardId { get; set; }

    /// <summary>
    /// Unlike most text columns here, Optional1 to Optional3 have no Unicode(false), so they map to
    /// Unicode strings; the same holds for Udm and the DigitalHub text fields.
    /// </summary>
    [StringLength(250)]
    public string Optional1 { get; set; }

    [StringLength(250)]
    public string Optional2 { get; set; }

    [StringLength(250)]
    public string Optional3 { get; set; }

    public bool IsFirMandatory { get; set; }

    [Column("ProducerYardID")]
    public int? ProducerYardId { get; set; }

    [Column("CarrierYardID")]
    public int? CarrierYardId { get; set; }

    [Column("CostCenterID")]
    public int? CostCenterId { get; set; }

    public bool? BlockCertifierYardsRelationship { get; set; }

    [Column("User1TypeID")]
    public int? User1TypeId { get; set; }

    [Column("User2TypeID")]
    public int? User2TypeId { get; set; }

    [Column("User3TypeID")]
    public int? User3TypeId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Authority { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string ExternalCode { get; set; }

    [Column("TrailerTypeID")]
    public int? TrailerTypeId { get; set; }

    [StringLength(50)]
    [Column("UDM")]
    public string Udm { get; set; }

    public int? Nelements { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ShortCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    [Column("M_DataSource")]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public int? SlotDuration { get; set; }

    public int SlotCapacity { get; set; }

    [StringLength(250)]
    public string DigitalHubLabel { get; set; }

    [StringLength(250)]
    public string DigitalHubDescription { get; set; }

    public bool OmitFromDigitalHubBookableService { get; set; }

    public byte? OdsTableType { get; set; }

    public int? DigitalHubEstateDestinationRestriction { get; set; }

    public int? DigitalHubMaterialInputLimit { get; set; }

    [StringLength(512)]
    public string DigitalHubNoticeTermPath { get; set; }

    public int? BookingWindowStartDaysOffset { get; set; }

    public int? BookingWindowEndDaysLimit { get; set; }

    public bool BookingWindowSkipSaturdays { get; set; }

    public bool BookingWindowSkipSundays { get; set; }

    /// <summary>
    /// Collections start as empty lists, so a newly created service can take child rows without a
    /// null check; EF Core fills them when related data is loaded.
    /// </summary>
    [InverseProperty("Service")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [InverseProperty("Service")]
    public virtual ICollection<DigitalHubConfigCalendarService> DigitalHubConfigCalendarServices { get; set; } = new List<DigitalHubConfigCalendarService>();

    /// <summary>
    /// Four navigations reference Yard (carrier, destination, producer and source). Each
    /// InverseProperty names the matching collection on Yard so EF Core keeps the four
    /// relationships apart.
    /// </summary>
    [ForeignKey("CarrierYardId")]
    [InverseProperty("ServiceCarrierYards")]
    public virtual Yard CarrierYard { get; set; }

    [ForeignKey("CostCenterId")]
    [InverseProperty("Services")]
    public virtual CostCenter CostCenter { get; set; }

    [ForeignKey("DestinationYardId")]
    [InverseProperty("ServiceDestinationYards")]
    public virtual Yard DestinationYard { get; set; }

    /// <summary>
    /// Three optional links to Job, one per OperatorJob column; the foreign key is the OperatorJob
    /// property itself, as it has no Id suffix.
    /// </summary>
    [ForeignKey("OperatorJob1")]
    [InverseProperty("ServiceOperatorJob1Navigations")]
    public virtual Job OperatorJob1Navigation { get; set; }

    [ForeignKey("OperatorJob2")]
    [InverseProperty("ServiceOperatorJob2Navigations")]
    public virtual Job OperatorJob2Navigation { get; set; }

    [ForeignKey("OperatorJob3")]
    [InverseProperty("ServiceOperatorJob3Navigations")]
    public virtual Job OperatorJob3Navigation { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("Services")]
    public virtual Order Order { get; set; }

    [InverseProperty("Service")]
    public virtual ICollection<PlanningItem> PlanningItems { get; set; } = new List<PlanningItem>();

    [ForeignKey("ProducerYardId")]
    [InverseProperty("ServiceProducerYards")]
    public virtual Yard ProducerYard { get; set; }

    [ForeignKey("ServiceTypeId")]
    [InverseProperty("Services")]
    public virtual ServiceType ServiceType { get; set; }

    [ForeignKey("SourceYardId")]
    [InverseProperty("ServiceSourceYards")]
    public virtual Yard SourceYard { get; set; }

    [InverseProperty("Service")]
    public virtual ICollection<ServiceCalendar> ServiceCalendars { get; set; } = new List<ServiceCalendar>();

    [InverseProperty("Service")]
    public virtual ICollection<ServiceCost> ServiceCosts { get; set; } = new List<ServiceCost>();

    [ForeignKey("TimeShiftId")]
    [InverseProperty("Services")]
    public virtual TimeShift TimeShift { get; set; }

    [InverseProperty("Service")]
    public virtual ICollection<ServiceDaysTimeShift> ServiceDaysTimeShifts { get; set; } = new List<ServiceDaysTimeShift>();

    /// <summary>
    /// TrailerType and VehicleTypeNavigation both reference VehicleType through separate keys; the
    /// string VehicleType column above is independent of VehicleTypeId.
    /// </summary>
    [ForeignKey("TrailerTypeId")]
    [InverseProperty("ServiceTrailerTypes")]
    public virtual VehicleType TrailerType { get; set; }

    [ForeignKey("User1TypeId")]
    [InverseProperty("ServiceUser1Types")]
    public virtual UserType User1Type { get; set; }

    [ForeignKey("User2TypeId")]
    [InverseProperty("ServiceUser2Types")]
    public virtual UserType User2Type { get; set; }

    [ForeignKey("User3TypeId")]
    [InverseProperty("ServiceUser3Types")]
    public virtual UserType User3Type { get; set; }

    [ForeignKey("VehicleTypeId")]
    [InverseProperty("ServiceVehicleTypeNavigations")]
    public virtual VehicleType VehicleTypeNavigation { get; set; }

    [ForeignKey("WasteTypeId")]
    [InverseProperty("Services")]
    public virtual WasteType WasteType { get; set; }

    /// <summary>
    /// ServiceId is not a property of this class; it names the key that refers back to a service in
    /// the link to Bin. ComuniCodes and Yards below use the same pattern.
    /// </summary>
    [ForeignKey("ServiceId")]
    [InverseProperty("Services")]
    public virtual ICollection<Bin> Bins { get; set; } = new List<Bin>();

    [ForeignKey("ServiceId")]
    [InverseProperty("Services")]
    public virtual ICollection<Comuni> ComuniCodes { get; set; } = new List<Comuni>();

    [InverseProperty("Service")]
    public virtual ICollection<ServiceLocation> ServiceLocations { get; set; } = new List<ServiceLocation>();

    [ForeignKey("ServiceId")]
    [InverseProperty("Services")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();

    [InverseProperty("Service")]
    public virtual ICollection<UserServiceSkill> UserServiceSkills { get; set; } = new List<UserServiceSkill>();
}
