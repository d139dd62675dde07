#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A waste type that a yard takes in, keyed by the yard and the waste type.</summary>
[Table("YardWasteType")]
[PrimaryKey("YardId", "WasteTypeId")]
public class YardWasteType
{
    [Key]
    [Column("YardID")]
    public int YardId { get; set; }

    [Key]
    [Column("WasteTypeID")]
    public int WasteTypeId { get; set; }

    [ForeignKey("YardId")]
    [InverseProperty("YardWasteTypes")]
    public virtual Yard Yard { get; set; }

    [ForeignKey("WasteTypeId")]
    [InverseProperty("YardWasteTypes")]
    public virtual WasteType WasteType { get; set; }
}
