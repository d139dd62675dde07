/*
 * Maps the User table for EF Core: a key, an optional company, and the collections that other
 * entities' references or join tables point back to. Each InverseProperty names the matching
 * navigation on the other side, which EF needs where one entity refers to User more than once.
 * Collections start as empty lists, so a new user can take related rows straight away.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// An operator of the business. Holds only its key, the key column of its company and the
/// navigations that the other entities name.
/// </summary>
[Table("User")]
public class User
{
    /// <summary>
    /// EF treats an int key as store-generated by convention, so Id holds its value only after
    /// SaveChanges.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Nullable, so a user may belong to no company; Company is then null.
    /// </summary>
    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("Users")]
    public virtual Company Company { get; set; }

    [InverseProperty("TrackingUser")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [InverseProperty("User")]
    public virtual ICollection<ActivityUser> ActivityUsers { get; set; } = new List<ActivityUser>();

    [InverseProperty("User")]
    public virtual ICollection<DeviceAuthorizationRequest> DeviceAuthorizationRequests { get; set; } = new List<DeviceAuthorizationRequest>();

    [InverseProperty("User")]
    public virtual ICollection<EquipmentCheck> EquipmentChecks { get; set; } = new List<EquipmentCheck>();

    [InverseProperty("User")]
    public virtual ICollection<EquipmentUser> EquipmentUsers { get; set; } = new List<EquipmentUser>();

    [InverseProperty("Maintainer")]
    public virtual ICollection<FixService> FixServices { get; set; } = new List<FixService>();

    /// <summary>
    /// RdsReport holds two separate user references; each of these collections pairs with one of
    /// them through its InverseProperty.
    /// </summary>
    [InverseProperty("Operator1")]
    public virtual ICollection<RdsReport> RdsReportOperator1s { get; set; } = new List<RdsReport>();

    [InverseProperty("Operator2")]
    public virtual ICollection<RdsReport> RdsReportOperator2s { get; set; } = new List<RdsReport>();

    [InverseProperty("User")]
    public virtual ICollection<Planning> Plannings { get; set; } = new List<Planning>();

    [InverseProperty("User")]
    public virtual ICollection<Presence> Presences { get; set; } = new List<Presence>();

    [InverseProperty("User")]
    public virtual ICollection<SignalVehicle> SignalVehicles { get; set; } = new List<SignalVehicle>();

    /// <summary>
    /// These four meet a Users collection on the other entity, so each is many-to-many, and
    /// ForeignKey names the join column that points at this user.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("Users")]
    public virtual ICollection<Job> Jobs { get; set; } = new List<Job>();

    [ForeignKey("UserId")]
    [InverseProperty("Users")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    [ForeignKey("UserId")]
    [InverseProperty("Users")]
    public virtual ICollection<PlanningItem> PlanningItems { get; set; } = new List<PlanningItem>();

    [ForeignKey("UserId")]
    [InverseProperty("Users")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();
}
