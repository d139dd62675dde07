#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A fleet activity. Holds only its key and the navigation that the companies name.</summary>
[Table("FleetActivity")]
public class FleetActivity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [ForeignKey("FleetActivityId")]
    [InverseProperty("FleetActivities")]
    public virtual ICollection<Company> Companies { get; set; } = new List<Company>();
}
