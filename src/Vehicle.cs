/*
 * Maps one row of the Vehicle table to an object for Entity Framework Core, using attributes to
 * set column names, SQL types, lengths and keys. Scalar properties hold the row's own columns.
 * Virtual navigation properties link the vehicle to related rows through key properties on this
 * class or on the other side. InverseProperty pairs each navigation with its counterpart on the
 * related class. Every collection starts as an empty list, so a new vehicle can gain children
 * before anything is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// The unique index over Plate and UtilizerId makes the database reject a second row with the same
/// pair. For example, plate AB123 under utilizer 7 twice fails, while AB123 under utilizer 8 is
/// accepted.
/// </summary>
[Table("Vehicle")]
[Index("Plate", "UtilizerId", Name = "IX_PlateUtilizer", IsUnique = true)]
public class Vehicle
{
    /// <summary>
    /// Key property; the attribute maps it to the column named ID rather than Id.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// StringLength caps the column at 10 characters, and Unicode(false) makes it a non-Unicode
    /// varchar column. The same pair of attributes recurs on most text properties below.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string? Plate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Model { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// A non-nullable bool, so the column always holds true or false and a new instance starts as
    /// false.
    /// </summary>
    public bool Disabled { get; set; }

    /// <summary>
    /// The SQL datetime type cannot hold the year 0001, so a LastUpdate left at default(DateTime)
    /// cannot be saved. It must be set before the row is written.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// A NetTopologySuite geometry mapped to a spatial column. It stays null until a position is
    /// assigned.
    /// </summary>
    public Geometry? Position { get; set; }

    /// <summary>
    /// numeric(18, 2) stores at most two decimal places, so values with finer fractions do not keep
    /// their extra digits.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? CurrentDailyKm { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? FollowCode { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Color { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastPositionDate { get; set; }

    [Unicode(false)]
    public string? DisabledNotes { get; set; }

    [Column("YardID")]
    public int? YardId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Owner { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Ownership { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ChassisCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChassisBrand { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Supply { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Motorization { get; set; }

    /// <summary>
    /// The column attribute keeps the database name in capitals (KW), while the property uses Kw.
    /// It is stored as text of up to 10 characters, not as a number.
    /// </summary>
    [Column("KW")]
    [StringLength(10)]
    [Unicode(false)]
    public string? Kw { get; set; }

    /// <summary>
    /// smalldatetime keeps only whole minutes and a narrower year range than datetime. Seconds set
    /// on this value are not kept.
    /// </summary>
    [Column(TypeName = "smalldatetime")]
    public DateTime? MatriculationDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MountingBrand { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingType { get; set; }

    public double? BoxVolume { get; set; }

    public int? Capacity { get; set; }

    [Column("MTT")]
    public int? Mtt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BlackBox { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Licenses { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? TotalDistance { get; set; }

    /// <summary>
    /// Unlike the neighbouring dates, this property has no TypeName, so it takes the provider's
    /// default date-time column type.
    /// </summary>
    public DateTime? LastTotalDistanceUpdate { get; set; }

    public int? TotalTime { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? LastTotalDistance { get; set; }

    public int? LastTotalTime { get; set; }

    public DateTime? LastTotalTimeUpdate { get; set; }

    /// <summary>
    /// The property is a nullable bool, but Required makes the column NOT NULL. A null value here
    /// cannot be saved.
    /// </summary>
    [Required]
    public bool? Plannable { get; set; }

    [Column("VehicleTypeID")]
    public int? VehicleTypeId { get; set; }

    public int? UtilizerType { get; set; }

    /// <summary>
    /// Non-nullable foreign key to the Company shown as Utilizer, so every vehicle must reference a
    /// utilizer. It is also the second column of the unique plate index.
    /// </summary>
    [Column("UtilizerID")]
    public int UtilizerId { get; set; }

    public int? ResourceType { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? CompanyCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ExternalCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndUseDate { get; set; }

    [Unicode(false)]
    public string? GeneralNotes { get; set; }

    public double? Weight { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingSerialNumber { get; set; }

    [Unicode(false)]
    public string? MountingNotes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PurchaseDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WarrantyStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WarrantyEndDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? WarrantyCode { get; set; }

    /// <summary>
    /// A short with no default other than zero, so an unset vehicle is saved with State 0.
    /// </summary>
    public short State { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? ExternalLink { get; set; }

    /// <summary>
    /// Column names with an M_ prefix map to properties without the underscore. The name is kept as
    /// MDataSource rather than expanded.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FirstMatriculationDate { get; set; }

    public double? TotalMass { get; set; }

    public double? CraneTotalCapacity { get; set; }

    /// <summary>
    /// This property and the PRA_ and Tire_SpeedIndex strings below lack Unicode(false), so they
    /// map to Unicode text columns unlike most strings here.
    /// </summary>
    [StringLength(100)]
    public string? ApprovalNumber { get; set; }

    [Column("PRA_Certificate")]
    [StringLength(100)]
    public string? PraCertificate { get; set; }

    [Column("PRA_Number")]
    [StringLength(100)]
    public string? PraNumber { get; set; }

    [Column("PRA_ReleaseBureau")]
    [StringLength(100)]
    public string? PraReleaseBureau { get; set; }

    [Column("PRA_ReleaseDate", TypeName = "datetime")]
    public DateTime? PraReleaseDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SellDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ScrappingDate { get; set; }

    public bool ExciseableQuality { get; set; }

    [Column("MaintainerID")]
    public int? MaintainerId { get; set; }

    [Column("Tire_Width")]
    public double? TireWidth { get; set; }

    [Column("Tire_Ratio")]
    public double? TireRatio { get; set; }

    [Column("Tire_Diameter")]
    public double? TireDiameter { get; set; }

    [Column("Tire_SpeedIndex")]
    [StringLength(100)]
    public string? TireSpeedIndex { get; set; }

    public bool CarTaxFree { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? TireSize { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? WarrantyNote { get; set; }

    [Column("BillMaintainerID")]
    public int? BillMaintainerId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StartUseDate { get; set; }

    [Unicode(false)]
    public string? UseNotes { get; set; }

    public bool InspectionExempt { get; set; }

    public bool? Tachograph { get; set; }

    public int? FuelType { get; set; }

    public int? MotorizationType { get; set; }

    public int? CompanyCarTax { get; set; }

    [Column("ReferentAccountID")]
    public int? ReferentAccountId { get; set; }

    /// <summary>
    /// Activity refers to Vehicle twice, once as Trailer and once as Vehicle. InverseProperty tells
    /// each collection which reference it mirrors, and without it the two links would be ambiguous.
    /// PlanningItem uses the same split further down.
    /// </summary>
    [InverseProperty("Trailer")]
    public virtual ICollection<Activity> ActivityTrailers { get; set; } = new List<Activity>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<Activity> ActivityVehicles { get; set; } = new List<Activity>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<BinEmptying> BinEmptyings { get; set; } = new List<BinEmptying>();

    /// <summary>
    /// Links CompanyCarTax, a plain int key, to a Company. Company is also the target of Utilizer,
    /// so each link names its own inverse collection to stay distinct.
    /// </summary>
    [ForeignKey("CompanyCarTax")]
    [InverseProperty("VehicleCompanyCarTaxNavigations")]
    public virtual Company? CompanyCarTaxNavigation { get; set; }

    /// <summary>
    /// Paired with DefaultVehicle on Device, so this collection lists the devices that name this
    /// vehicle as their default.
    /// </summary>
    [InverseProperty("DefaultVehicle")]
    public virtual ICollection<Device> Devices { get; set; } = new List<Device>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<EconomyFueling> EconomyFuelings { get; set; } = new List<EconomyFueling>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<ExpiryAlert> ExpiryAlerts { get; set; } = new List<ExpiryAlert>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixCardVehicle> FixCardVehicles { get; set; } = new List<FixCardVehicle>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixDocument> FixDocuments { get; set; } = new List<FixDocument>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixExpiry> FixExpiries { get; set; } = new List<FixExpiry>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixService> FixServices { get; set; } = new List<FixService>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FollowEvent> FollowEvents { get; set; } = new List<FollowEvent>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FollowItem> FollowItems { get; set; } = new List<FollowItem>();

    [ForeignKey("MaintainerId")]
    [InverseProperty("Vehicles")]
    public virtual FixGarage? Maintainer { get; set; }

    [InverseProperty("Trailer")]
    public virtual ICollection<PlanningItem> PlanningItemTrailers { get; set; } = new List<PlanningItem>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<PlanningItem> PlanningItemVehicles { get; set; } = new List<PlanningItem>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<RdsReport> RdsReports { get; set; } = new List<RdsReport>();

    [ForeignKey("ReferentAccountId")]
    [InverseProperty("Vehicles")]
    public virtual Account? ReferentAccount { get; set; }

    [InverseProperty("Vehicle")]
    public virtual ICollection<SignalVehicle> SignalVehicles { get; set; } = new List<SignalVehicle>();

    /// <summary>
    /// Required reference to the company matching UtilizerId. The null! initializer only silences
    /// nullable warnings; the value stays null until EF loads it or code assigns it.
    /// </summary>
    [ForeignKey("UtilizerId")]
    [InverseProperty("VehicleUtilizers")]
    public virtual Company Utilizer { get; set; } = null!;

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleCalendar> VehicleCalendars { get; set; } = new List<VehicleCalendar>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleDevice> VehicleDevices { get; set; } = new List<VehicleDevice>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleHistory> VehicleHistories { get; set; } = new List<VehicleHistory>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleInsurance> VehicleInsurances { get; set; } = new List<VehicleInsurance>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOdometer> VehicleOdometers { get; set; } = new List<VehicleOdometer>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; } = new List<VehicleOnBoardRegister>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOrderHistory> VehicleOrderHistories { get; set; } = new List<VehicleOrderHistory>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = new List<VehicleOrder>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleWarranty> VehicleWarranties { get; set; } = new List<VehicleWarranty>();

    [ForeignKey("VehicleTypeId")]
    [InverseProperty("Vehicles")]
    public virtual VehicleType? VehicleType { get; set; }

    /// <summary>
    /// This class has no VehicleId property. The key named here identifies the vehicle from the
    /// other side of the link, paired with Document.Vehicles. A document can thus appear under many
    /// vehicles.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("Vehicles")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    /// <summary>
    /// Same pattern as Documents, linking vehicles and yards both ways through Yard.Vehicles. This
    /// is separate from the single YardId column above.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("Vehicles")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();
}
