/*
 * Maps an activity group in Fix.ActivityGroup; groups form a tree through ParentId, where a null
 * ParentId marks a root and children are read from InverseParent. Each group holds activities,
 * expiries, service rows and vehicle signals, plus an optional company, code, alert thresholds and
 * import markers.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Fix.ActivityGroup")]
public class FixActivityGroup
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    public string Description { get; set; }

    [Column("ParentID")]
    public int? ParentId { get; set; }

    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    public bool? UseForVehicleSignal { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; }

    public int? MinTimeForAlert { get; set; }

    public int? MinKmForAlert { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FixActivityGroups")]
    public virtual Company Company { get; set; }

    [InverseProperty("Group")]
    public virtual ICollection<FixActivity> FixActivities { get; set; } = new List<FixActivity>();

    [InverseProperty("Group")]
    public virtual ICollection<FixExpiry> FixExpiries { get; set; } = new List<FixExpiry>();

    [InverseProperty("Group")]
    public virtual ICollection<FixServiceRow> FixServiceRows { get; set; } = new List<FixServiceRow>();

    /// <summary>
    /// Holds the groups whose ParentId equals this Id, the other end of the Parent navigation
    /// below.
    /// </summary>
    [InverseProperty("Parent")]
    public virtual ICollection<FixActivityGroup> InverseParent { get; set; } = new List<FixActivityGroup>();

    [ForeignKey("ParentId")]
    [InverseProperty("InverseParent")]
    public virtual FixActivityGroup Parent { get; set; }

    /// <summary>
    /// SignalVehicle points at this type twice, as Group and SubGroup, so the two InverseProperty
    /// names keep each collection on its own foreign key.
    /// </summary>
    [InverseProperty("Group")]
    public virtual ICollection<SignalVehicle> SignalVehicleGroups { get; set; } = new List<SignalVehicle>();

    [InverseProperty("SubGroup")]
    public virtual ICollection<SignalVehicle> SignalVehicleSubGroups { get; set; } = new List<SignalVehicle>();
}
