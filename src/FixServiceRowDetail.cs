#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A detail of the maintenance rows of a company. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("Fix.Service.Row.Detail")]
public class FixServiceRowDetail
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FixServiceRowDetails")]
    public virtual Company Company { get; set; }
}
