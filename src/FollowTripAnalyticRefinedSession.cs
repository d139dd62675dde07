#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A refined trip session of an activity at a yard. Holds only its key, the key columns of its references and the navigations that the other entities name.</summary>
[Table("FollowTripAnalyticRefinedSession")]
public class FollowTripAnalyticRefinedSession
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ActivityID")]
    public int? ActivityId { get; set; }

    [Column("YardID")]
    public int? YardId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("FollowTripAnalyticRefinedSessions")]
    public virtual Activity Activity { get; set; }

    [ForeignKey("YardId")]
    [InverseProperty("FollowTripAnalyticRefinedSessions")]
    public virtual Yard Yard { get; set; }
}
