#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A tracked item of a vehicle. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("FollowItem")]
public class FollowItem
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("FollowItems")]
    public virtual Vehicle Vehicle { get; set; }
}
