#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A kind of item of a contract. Holds only its key, the key column of its reference and the navigations that the other entities name.</summary>
[Table("ItemType")]
public class ItemType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ItemTypes")]
    public virtual Order Order { get; set; }
}
