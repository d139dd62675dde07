/*
 * Maps the Order table for EF Core. It holds an int key, a required Code, optional texts, a long
 * run of per-order switches and settings, and navigation collections to related entities. A
 * collection carrying only InverseProperty is one-to-many: each child row holds its own foreign
 * key, and the named property on the child points back here. A collection that also carries
 * ForeignKey("OrderId") is a many-to-many skip navigation. Its links live in a join table, and
 * Orders is the matching collection on the other side. Account and GestoCampaign are each related
 * to Order twice, once in each style, through separate properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Order")]
public class Order
{
    /// <summary>
    /// The property Id maps to the column ID. Because it is an int key with no explicit generation
    /// setting, EF Core by convention expects the database to generate it on insert.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// StringLength caps the value at 50 characters, and Unicode(false) makes the column
    /// non-Unicode. Characters outside the database code page may not round-trip.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// Code is non-nullable, so the column is required. The null! initialiser only silences the
    /// compiler, so the value must be set before saving.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; } = null!;

    [Column("NV_AppAutoConfirmed")]
    public bool NvAppAutoConfirmed { get; set; }

    /// <summary>
    /// Many switches here are bool? and not bool. A loaded null is a third state distinct from
    /// false, so readers must decide how to treat a missing value.
    /// </summary>
    public bool? ManageUserPresence { get; set; }

    public bool? ViewVehicleCodeInsteadPlate { get; set; }

    public bool? ViewZoneOnPlanningPrint { get; set; }

    [Column("ViewCDCOnPlanningPrint")]
    public bool? ViewCdconPlanningPrint { get; set; }

    public bool? ViewDeviceOnPlanningPrint { get; set; }

    public bool? ViewAvailableUsersOnPlanningPrint { get; set; }

    public bool? ManageTruckTrailers { get; set; }

    public TimeSpan? SmsSendTime { get; set; }

    public bool? ManageCdrBooking { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? UrlEcoportale { get; set; }

    public bool? IsOperatorReportAvailable { get; set; }

    /// <summary>
    /// The dots in names such as Economy.StartDate are part of the literal column name, not a
    /// schema qualifier. TypeName datetime forces the older datetime type, whose precision is
    /// coarser than datetime2.
    /// </summary>
    [Column("Economy.StartDate", TypeName = "datetime")]
    public DateTime? EconomyStartDate { get; set; }

    [Column("Economy.EndDate", TypeName = "datetime")]
    public DateTime? EconomyEndDate { get; set; }

    [Column("Economy.Duration")]
    public int? EconomyDuration { get; set; }

    /// <summary>
    /// The money type gives a fixed four decimal places. Values with more decimals are rounded by
    /// the database on save.
    /// </summary>
    [Column("Economy.Amount", TypeName = "money")]
    public decimal? EconomyAmount { get; set; }

    public bool? UseActivityElementCanceledReason { get; set; }

    public bool? IsEasyWasteAvailable { get; set; }

    public bool IsUserAddendumEnabled { get; set; }

    /// <summary>
    /// Required on a bool? makes the column non-nullable even though the CLR type allows null. A
    /// null here cannot be stored, so assign true or false before saving.
    /// </summary>
    [Required]
    public bool? EnableSignalGeoCoding { get; set; }

    [Column("LimitSignalViewUsingUOT")]
    public bool LimitSignalViewUsingUot { get; set; }

    public bool ViewServiceExternalCodeOnPlanningPrint { get; set; }

    public bool ReflectWasteColorInPlanningPrintCells { get; set; }

    public bool OrderServicesByTypeInPlanningPrint { get; set; }

    public bool UpdateActivityElementCensusItemByMobileApp { get; set; }

    [Column("ShowPlanningItemXDataInPlanning")]
    public bool ShowPlanningItemXdataInPlanning { get; set; }

    public bool CouldChangeServiceInPlanningItem { get; set; }

    public bool CouldBulkCertifyOnlyIfWarned { get; set; }

    /// <summary>
    /// The column names M_DataSource and M_DataOriginalID are mapped to PascalCase property names
    /// without the underscore. The same pair recurs on other entities in this namespace.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public bool UseSignalTransmission { get; set; }

    public bool ViewTranscodedRfid { get; set; }

    public bool EnableSignalRequestFeature { get; set; }

    public bool UseStreetBook { get; set; }

    public bool UseSignalFee { get; set; }

    public bool DefaultEnabledAddEstateFromSignal { get; set; }

    /// <summary>
    /// Non-nullable flags such as Disabled start as false on a new instance, so an Order created in
    /// code and saved without setting them persists false.
    /// </summary>
    public bool Disabled { get; set; }

    public bool ShowSignalsFromSameCompanyAccount { get; set; }

    public bool CheckFirWithActivityState { get; set; }

    /// <summary>
    /// With decimal(5, 2), at most three digits precede the point. The range is therefore -999.99
    /// to 999.99, and a value of 1000 will not fit the column.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? ItemToPickCost { get; set; }

    public int PrintingOptions { get; set; }

    public bool ShowOperatorsSkills { get; set; }

    /// <summary>
    /// This is another dotted literal column name. The property name simply drops the dot.
    /// </summary>
    [Column("Certifier.IsSimpleInsert")]
    public bool CertifierIsSimpleInsert { get; set; }

    [Column("Planning.ShowReservedFixServices")]
    public bool PlanningShowReservedFixServices { get; set; }

    public bool CouldPlanAllResourceType { get; set; }

    public bool? OrderByWorkOrdersInPlanningItem { get; set; }

    public bool PopulateFirstAppointmentDateInSignal { get; set; }

    /// <summary>
    /// The type is nullable, so null and 0 are distinct values for this limit.
    /// </summary>
    public int? CertifiedWorkingHoursLimit { get; set; }

    public bool AvoidActivityElementsMassiveExite { get; set; }

    public bool ShowDescriptionInPlanning { get; set; }

    public bool CopyPlanningItemNotesToActivity { get; set; }

    public bool ShowActiveVehicleList { get; set; }

    public bool ShowExpiryAlerts { get; set; }

    public bool PhoneMandatoryOnSignal { get; set; }

    public bool ShowSignalCalendarUot { get; set; }

    /// <summary>
    /// Names the join-table column of the many-to-many with FixGarage; the column lives in the join
    /// table, not on this entity.
    /// </summary>
    [NotMapped]
    public int GarageId { get; set; }

    /// <summary>
    /// Account holds a DefaultLoginOrder reference to this Order, one-to-many. This is a separate
    /// relationship from the many-to-many AccountsNavigation, so adding an Account to one
    /// collection does not place it in the other.
    /// </summary>
    [InverseProperty("DefaultLoginOrder")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();

    /// <summary>
    /// Every one-to-many collection starts as an empty List, so it is never null after construction
    /// even when nothing is loaded. The virtual modifier lets lazy-loading proxies override it if
    /// they are configured.
    /// </summary>
    [InverseProperty("Order")]
    public virtual ICollection<ActivityReason> ActivityReasons { get; set; } = new List<ActivityReason>();

    [InverseProperty("Order")]
    public virtual ICollection<CostCenter> CostCenters { get; set; } = new List<CostCenter>();

    [InverseProperty("Order")]
    public virtual ICollection<DeviceAuthorizationRequest> DeviceAuthorizationRequests { get; set; } = new List<DeviceAuthorizationRequest>();

    [InverseProperty("Order")]
    public virtual ICollection<Device> Devices { get; set; } = new List<Device>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyArera> EconomyAreras { get; set; } = new List<EconomyArera>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyBinType> EconomyBinTypes { get; set; } = new List<EconomyBinType>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyOtherCost> EconomyOtherCosts { get; set; } = new List<EconomyOtherCost>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyUserType> EconomyUserTypes { get; set; } = new List<EconomyUserType>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyVehicleType> EconomyVehicleTypes { get; set; } = new List<EconomyVehicleType>();

    [InverseProperty("Order")]
    public virtual ICollection<EconomyWasteType> EconomyWasteTypes { get; set; } = new List<EconomyWasteType>();

    [InverseProperty("Order")]
    public virtual ICollection<EquipmentType> EquipmentTypes { get; set; } = new List<EquipmentType>();

    [InverseProperty("Order")]
    public virtual ICollection<FixActivity> FixActivities { get; set; } = new List<FixActivity>();

    [InverseProperty("Order")]
    public virtual ICollection<FixService> FixServices { get; set; } = new List<FixService>();

    [InverseProperty("Order")]
    public virtual ICollection<GestoCampaign> GestoCampaigns { get; set; } = new List<GestoCampaign>();

    [InverseProperty("Order")]
    public virtual ICollection<IrregularityType> IrregularityTypes { get; set; } = new List<IrregularityType>();

    [InverseProperty("Order")]
    public virtual ICollection<ItemType> ItemTypes { get; set; } = new List<ItemType>();

    [InverseProperty("Order")]
    public virtual ICollection<Planning> Plannings { get; set; } = new List<Planning>();

    [InverseProperty("Order")]
    public virtual ICollection<RdsReport> RdsReports { get; set; } = new List<RdsReport>();

    [InverseProperty("Order")]
    public virtual ICollection<ReportCronScheduler> ReportCronSchedulers { get; set; } = new List<ReportCronScheduler>();

    [InverseProperty("Order")]
    public virtual ICollection<ReportOrder> ReportOrders { get; set; } = new List<ReportOrder>();

    [InverseProperty("Order")]
    public virtual ICollection<ServiceType> ServiceTypes { get; set; } = new List<ServiceType>();

    [InverseProperty("Order")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();

    [InverseProperty("Order")]
    public virtual ICollection<SignalNote> SignalNotes { get; set; } = new List<SignalNote>();

    [InverseProperty("Order")]
    public virtual ICollection<SignalRequest> SignalRequests { get; set; } = new List<SignalRequest>();

    [InverseProperty("Order")]
    public virtual ICollection<SignalView> SignalViews { get; set; } = new List<SignalView>();

    [InverseProperty("Order")]
    public virtual ICollection<Ticket> Tickets { get; set; } = new List<Ticket>();

    [InverseProperty("Order")]
    public virtual ICollection<TimeShift> TimeShifts { get; set; } = new List<TimeShift>();

    [InverseProperty("Order")]
    public virtual ICollection<UserExpiryType> UserExpiryTypes { get; set; } = new List<UserExpiryType>();

    [InverseProperty("Order")]
    public virtual ICollection<VehicleOrderHistory> VehicleOrderHistories { get; set; } = new List<VehicleOrderHistory>();

    [InverseProperty("Order")]
    public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = new List<VehicleOrder>();

    [InverseProperty("Order")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();

    /// <summary>
    /// ForeignKey("OrderId") on a collection names this side's column in the join table.
    /// InverseProperty("Orders") ties it to the Orders collection on Account, giving a many-to-many
    /// distinct from Accounts above.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<Account> AccountsNavigation { get; set; } = new List<Account>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<CalendarKind> CalendarKinds { get; set; } = new List<CalendarKind>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();

    /// <summary>
    /// The property name ComuniCodes differs from the type name Comuni, but the mapping works the
    /// same as for the other many-to-many collections.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<Comuni> ComuniCodes { get; set; } = new List<Comuni>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<DocumentType> DocumentTypes { get; set; } = new List<DocumentType>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<Equipment> Equipment { get; set; } = new List<Equipment>();

    /// <summary>
    /// This many-to-many with FixGarage uses the join table whose columns GarageId refers to. Links
    /// are added or removed by changing this collection, not by setting GarageId.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<FixGarage> Garages { get; set; } = new List<FixGarage>();

    /// <summary>
    /// GestoCampaign is related twice. GestoCampaigns above is one-to-many through a foreign key on
    /// the campaign, while this collection links through a join table. Each is updated
    /// independently of the other.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<GestoCampaign> GestoCampaignsNavigation { get; set; } = new List<GestoCampaign>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<QualitySheetCategoryRow> QualitySheetCategoryRows { get; set; } = new List<QualitySheetCategoryRow>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<UserDocumentType> UserDocumentTypes { get; set; } = new List<UserDocumentType>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<UserType> UserTypes { get; set; } = new List<UserType>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<User> Users { get; set; } = new List<User>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<VehicleType> VehicleTypes { get; set; } = new List<VehicleType>();

    [ForeignKey("OrderId")]
    [InverseProperty("Orders")]
    public virtual ICollection<WasteType> WasteTypes { get; set; } = new List<WasteType>();
}
