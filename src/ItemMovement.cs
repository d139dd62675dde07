#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A movement of items between two yards. Holds only its key, the key columns of its references and the navigations that the other entities name.</summary>
[Table("ItemMovement")]
public class ItemMovement
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OriginYardID")]
    public int? OriginYardId { get; set; }

    [Column("DestinationYardID")]
    public int? DestinationYardId { get; set; }

    [ForeignKey("OriginYardId")]
    [InverseProperty("ItemMovementOriginYards")]
    public virtual Yard OriginYard { get; set; }

    [ForeignKey("DestinationYardId")]
    [InverseProperty("ItemMovementDestinationYards")]
    public virtual Yard DestinationYard { get; set; }
}
