#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A work shift of a contract. Holds only its key, the key column of its contract and the navigations that the other entities name.</summary>
[Table("TimeShift")]
public class TimeShift
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("TimeShifts")]
    public virtual Order Order { get; set; }

    [InverseProperty("TimeShift")]
    public virtual ICollection<PlanningItem> PlanningItems { get; set; } = new List<PlanningItem>();

    [InverseProperty("TimeShift")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();
}
