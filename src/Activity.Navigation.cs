namespace Aldavo.Labs.Data.YardEntities.Entities;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable CA1050
#pragma warning disable SA1649
#pragma warning disable SA1402

/// <content>Contains the navigation properties of Activity (table Activity).</content>
public partial class Activity
{
    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(CanceledReasonId))]
    [InverseProperty("Activities")]
    public virtual ActivityReason CanceledReason { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(DeviceId))]
    [InverseProperty("Activities")]
    public virtual Device Device { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(LastUpdateAccountId))]
    [InverseProperty("Activities")]
    public virtual Account LastUpdateAccount { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(PlanningItemId))]
    [InverseProperty("Activities")]
    public virtual PlanningItem PlanningItem { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(ServiceId))]
    [InverseProperty("Activities")]
    public virtual Service Service { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(SignalId))]
    [InverseProperty("Activities")]
    public virtual Signal Signal { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(TrackingUserId))]
    [InverseProperty("Activities")]
    public virtual User TrackingUser { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(TrailerId))]
    [InverseProperty(nameof(Vehicle.ActivityTrailers))]
    public virtual Vehicle Trailer { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(VehicleId))]
    [InverseProperty(nameof(Vehicle.ActivityVehicles))]
    public virtual Vehicle Vehicle { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [ForeignKey(nameof(YardId))]
    [InverseProperty("Activities")]
    public virtual Yard Yard { get; set; }

    /// <summary>Gets or sets the related navigation data.</summary>
    [InverseProperty(nameof(ActivityDump.Activity))]
    public virtual ICollection<ActivityDump> ActivityDumps { get; set; } = new List<ActivityDump>();

    /// <summary>Gets or sets the related navigation data.</summary>
    [InverseProperty(nameof(ActivityElement.Activity))]
    public virtual ICollection<ActivityElement> ActivityElements { get; set; } = new List<ActivityElement>();

    /// <summary>Gets or sets the related navigation data.</summary>
    [InverseProperty(nameof(ActivityTransmission.Activity))]
    public virtual ICollection<ActivityTransmission> ActivityTransmissions { get; set; } = new List<ActivityTransmission>();

    /// <summary>Gets or sets the related navigation data.</summary>
    [InverseProperty(nameof(ActivityUser.Activity))]
    public virtual ICollection<ActivityUser> ActivityUsers { get; set; } = new List<ActivityUser>();

    /// <summary>Gets or sets the related navigation data.</summary>
    [InverseProperty(nameof(FollowTripAnalyticRefinedSession.Activity))]
    public virtual ICollection<FollowTripAnalyticRefinedSession> FollowTripAnalyticRefinedSessions { get; set; } = new List<FollowTripAnalyticRefinedSession>();
}
