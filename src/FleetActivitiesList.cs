#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A list of fleet activities of a company. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("FleetActivitiesList")]
public class FleetActivitiesList
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FleetActivitiesLists")]
    public virtual Company Company { get; set; }
}
