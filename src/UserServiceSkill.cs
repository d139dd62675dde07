#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A user's skill for a service. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("UserServiceSkill")]
public class UserServiceSkill
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ServiceID")]
    public int? ServiceId { get; set; }

    [ForeignKey("ServiceId")]
    [InverseProperty("UserServiceSkills")]
    public virtual Service Service { get; set; }
}
