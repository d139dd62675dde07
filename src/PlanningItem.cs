/*
 * Maps the PlanningItem table, the unit a Planning is split into. Each item references one
 * Planning and one Service, and optionally a time shift, device, vehicle and trailer. It has
 * one-to-many collections of Activity and Signal rows and a many-to-many link to User through a
 * join table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// The index on StartDate speeds queries that filter or sort items by start time.
/// </summary>
[Table("PlanningItem")]
[Index("StartDate", Name = "nci_msft_1_PlanningItem_7CB3ECB0B39CF41F0E91BA01C21E4068")]
public class PlanningItem
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ServiceID")]
    public int ServiceId { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [Column(TypeName = "text")]
    public string? Notes { get; set; }

    [Column("PlanningID")]
    public int PlanningId { get; set; }

    [Column("TimeShiftID")]
    public int? TimeShiftId { get; set; }

    public int State { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// StartShift and EndShift are non-nullable time-of-day values. They are separate from the
    /// nullable datetime columns StartDate and EndDate, which may be absent.
    /// </summary>
    public TimeSpan StartShift { get; set; }

    public TimeSpan EndShift { get; set; }

    /// <summary>
    /// OrderedUsers is a required string. It must be assigned before saving, even when it is empty.
    /// </summary>
    public string OrderedUsers { get; set; } = null!;

    public bool Fir { get; set; }

    /// <summary>
    /// The xml column type only accepts well-formed XML, so a malformed Xdata string is rejected by
    /// the database on save.
    /// </summary>
    [Column("XData", TypeName = "xml")]
    public string? Xdata { get; set; }

    public bool Canceled { get; set; }

    [Column("DeviceID")]
    public int? DeviceId { get; set; }

    [Column("TrailerID")]
    public int? TrailerId { get; set; }

    [Column(TypeName = "text")]
    public string? RecurrentNotes { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? ExternalWorkCode { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("PlanningItem")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [ForeignKey("DeviceId")]
    [InverseProperty("PlanningItems")]
    public virtual Device? Device { get; set; }

    [ForeignKey("PlanningId")]
    [InverseProperty("PlanningItems")]
    public virtual Planning Planning { get; set; }

    [ForeignKey("ServiceId")]
    [InverseProperty("PlanningItems")]
    public virtual Service Service { get; set; }

    [InverseProperty("PlanningItem")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();

    [ForeignKey("TimeShiftId")]
    [InverseProperty("PlanningItems")]
    public virtual TimeShift? TimeShift { get; set; }

    /// <summary>
    /// Trailer and Vehicle both reference Vehicle. The distinct InverseProperty names keep them as
    /// two separate relationships, each with its own foreign key column.
    /// </summary>
    [ForeignKey("TrailerId")]
    [InverseProperty("PlanningItemTrailers")]
    public virtual Vehicle? Trailer { get; set; }

    /// <summary>
    /// PlanningItemId names this side's column in the join table to User. The other side's
    /// collection is PlanningItems on User.
    /// </summary>
    [ForeignKey("PlanningItemId")]
    [InverseProperty("PlanningItems")]
    public virtual ICollection<User> Users { get; set; } = new List<User>();

    [ForeignKey("VehicleId")]
    [InverseProperty("PlanningItemVehicles")]
    public virtual Vehicle? Vehicle { get; set; }
}
