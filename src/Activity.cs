using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable CA1050
#pragma warning disable SA1649
#pragma warning disable SA1402

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>Represents Activity database entity (table Activity).</summary>
[Table("Activity")]
#pragma warning restore SA1649
#pragma warning restore SA1402
public partial class Activity
{
    /// <summary>Gets or sets the database field.</summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public int ActivityType { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("SignalID")]
    public int? SignalId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("XData", TypeName = "xml")]
    public string Xdata { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Unicode(false)]
    public string Notes { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Unicode(false)]
    public string ImageBeforePath { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Unicode(false)]
    public string ImageAfterPath { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("YardID")]
    public int? YardId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "datetime")]
    public DateTime? ExecutionDate { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("ServiceID")]
    public int? ServiceId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public int ActivityState { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("PlanningItemID")]
    public int? PlanningItemId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "datetime")]
    public DateTime? PlannedDate { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "datetime")]
    public DateTime? ReferenceDate { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public int ActivityWarning { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [StringLength(250)]
    [Unicode(false)]
    public string OptionalInfo1 { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [StringLength(250)]
    [Unicode(false)]
    public string OptionalInfo2 { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("ExternalID")]
    public int? ExternalId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public bool ToDeliver { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public bool Fir { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("FirID")]
    [StringLength(250)]
    [Unicode(false)]
    public string FirId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public bool Canceled { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("DeviceID")]
    public int? DeviceId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? KmOnStart { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? KmOnEnd { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Unicode(false)]
    public string VehicleWarning { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public bool? Started { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("TrailerID")]
    public int? TrailerId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("CanceledReasonID")]
    public int? CanceledReasonId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Unicode(false)]
    public string CanceledNotes { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("LastUpdateAccountID")]
    public int? LastUpdateAccountId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column(TypeName = "datetime")]
    public DateTime? LastUpdate { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    public int TrackingStatus { get; set; }

    /// <summary>Gets or sets the database field.</summary>
    [Column("TrackingUserID")]
    public int? TrackingUserId { get; set; }
}
