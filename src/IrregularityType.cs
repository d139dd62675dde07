#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A kind of irregularity of a contract. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("IrregularityType")]
public class IrregularityType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("IrregularityTypes")]
    public virtual Order Order { get; set; }
}
