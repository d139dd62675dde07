/*
 * Maps each row of the Signal table to an Entity Framework Core entity that implements
 * IBaseYardEntity. Attributes set column names, SQL types and lengths. The navigations at the end
 * tie a signal to one required operator account and to an optional customer, estate, census item,
 * planning item, yard and waste type, and child activities, logs, pictures and requests point back
 * through their own Signal reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Aldavo.Labs.Data.YardEntities.Contracts;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Column order matters in these composite indexes. The first serves lookups by OperatorId narrowed
/// or sorted by InsertDate, and the second serves filters that start with ClosureDate, then
/// SignalType.
/// </summary>
[Index(nameof(OperatorId), nameof(InsertDate), Name = "nci_msft_1_Signal_07480AA65C44AA26BE7AEBFC79B5D362")]
[Index(nameof(ClosureDate), nameof(SignalType), nameof(InsertDate), Name = "nci_msft_1_Signal_E034FB8B2112158116D761F3CBB7BAA9")]
[Table("Signal")]
public class Signal : IBaseYardEntity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Unicode(false) with StringLength maps to varchar(250), so longer text is refused by the
    /// database on save.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Subject { get; set; }

    /// <summary>
    /// With no length given, Unicode(false) maps to varchar(max).
    /// </summary>
    [Unicode(false)]
    public string? Notes { get; set; }

    public int SignalType { get; set; }

    public int Priority { get; set; }

    [Column("CustomerID")]
    public int? CustomerId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Phone { get; set; }

    /// <summary>
    /// Without Unicode(false) this is nvarchar(100), unlike the varchar text columns around it.
    /// </summary>
    [StringLength(100)]
    public string? Email { get; set; }

    [Column("CensusItemID")]
    public int? CensusItemId { get; set; }

    /// <summary>
    /// The datetime type holds only dates from 1753 onward, so this non-nullable value must be set
    /// before saving, because default(DateTime) is year 1 and out of range.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime InsertDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Non-nullable, so every signal needs an existing Account as its Operator.
    /// </summary>
    [Column("OperatorID")]
    public int OperatorId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? AppointmentDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ClosureDate { get; set; }

    [Unicode(false)]
    public string? SiteDescription { get; set; }

    [Column("PlanningItemID")]
    public int? PlanningItemId { get; set; }

    public bool Confirmed { get; set; }

    /// <summary>
    /// Mapped to an xml column but exposed as a plain string, so EF Core does not parse it, while
    /// the database rejects text that is not well-formed XML.
    /// </summary>
    [Column("XData", TypeName = "xml")]
    public string? Xdata { get; set; }

    public int State { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? FirstName { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? LastName { get; set; }

    public int? Destination { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? City { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Number { get; set; }

    [Column("CF")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Cf { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? WasteType { get; set; }

    [Column("SourceRequestID")]
    [StringLength(100)]
    [Unicode(false)]
    public string? SourceRequestId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? SourceUserCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Reminder { get; set; }

    [Unicode(false)]
    public string? ClosureNotes { get; set; }

    public int? GestoMissionActivityType { get; set; }

    [Column("MissionID")]
    public int? MissionId { get; set; }

    public int PlanningState { get; set; }

    [Column("EstateID")]
    public int? EstateId { get; set; }

    public int Origin { get; set; }

    /// <summary>
    /// Required makes the column NOT NULL although the property is bool?, so a signal saved with
    /// ToDeliver left null is refused by the database.
    /// </summary>
    [Required]
    public bool? ToDeliver { get; set; }

    [Column("YardID")]
    public int? YardId { get; set; }

    public bool HasTransmissionError { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public byte PickupZone { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FirstAvailableAppointmentDate { get; set; }

    public int? ItemsCount { get; set; }

    /// <summary>
    /// Amount keeps four decimal places, while PaidAmount and DisassemblyPaidAmount keep only two,
    /// so 12.345 fits here but not in those columns.
    /// </summary>
    [Column(TypeName = "decimal(19, 4)")]
    public decimal? Amount { get; set; }

    [StringLength(250)]
    public string? OverPieces { get; set; }

    public int? PickedItemsCount { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PickDate { get; set; }

    public bool? UserAbsent { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? PaidAmount { get; set; }

    public short? PaymentMode { get; set; }

    [StringLength(20)]
    public string? BillCode { get; set; }

    [Column("ForAFee")]
    public bool? ForAfee { get; set; }

    public bool InspectionNeeded { get; set; }

    [StringLength(250)]
    public string? InspectionNotes { get; set; }

    public short? EmergencyType { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? DisassemblyPaidAmount { get; set; }

    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    public int? QualityUndoneReason { get; set; }

    [InverseProperty("Signals")]
    [ForeignKey("CensusItemId")]
    public virtual CensusItem? CensusItem { get; set; }

    /// <summary>
    /// Collections start as empty lists, so children can be added to a new Signal before anything
    /// is loaded.
    /// </summary>
    [InverseProperty("Signal")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [InverseProperty("Signals")]
    [ForeignKey("CustomerId")]
    public virtual Customer? Customer { get; set; }

    [InverseProperty("Signals")]
    [ForeignKey("EstateId")]
    public virtual Estate? Estate { get; set; }

    /// <summary>
    /// null! only silences nullable warnings, because the reference stays empty until loaded or
    /// assigned.
    /// </summary>
    [InverseProperty("Signals")]
    [ForeignKey("OperatorId")]
    public virtual Account Operator { get; set; } = null!;

    [InverseProperty("Signals")]
    [ForeignKey("PlanningItemId")]
    public virtual PlanningItem? PlanningItem { get; set; }

    [InverseProperty("Signal")]
    public virtual ICollection<SignalLog> SignalLogs { get; set; } = new List<SignalLog>();

    [InverseProperty("Signal")]
    public virtual ICollection<SignalPicture> SignalPictures { get; set; } = new List<SignalPicture>();

    [InverseProperty("Signal")]
    public virtual ICollection<SignalRequest> SignalRequests { get; set; } = new List<SignalRequest>();

    /// <summary>
    /// This many-to-many set is separate from WasteTypeNavigation, which follows the single
    /// WasteTypeId column, and from the free-text WasteType column.
    /// </summary>
    [ForeignKey("SignalId")]
    [InverseProperty("SignalsNavigation")]
    public virtual ICollection<WasteType> WasteTypes { get; set; } = new List<WasteType>();

    [ForeignKey("WasteTypeId")]
    [InverseProperty("Signals")]
    public virtual WasteType? WasteTypeNavigation { get; set; }

    [ForeignKey("YardId")]
    [InverseProperty("Signals")]
    public virtual Yard? Yard { get; set; }
}
