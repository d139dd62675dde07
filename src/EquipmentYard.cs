/*
 * Records a period in which a piece of equipment sits in a yard, keyed by EquipmentId, YardId and
 * StartDate so the same equipment can come back to the same yard in a later period; a null EndDate
 * leaves the period open.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("EquipmentYard")]
[PrimaryKey("EquipmentId", "YardId", "StartDate")]
public class EquipmentYard
{
    [Key]
    [Column("EquipmentID")]
    public int EquipmentId { get; set; }

    [Key]
    [Column("YardID")]
    public int YardId { get; set; }

    [Key]
    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    [ForeignKey("EquipmentId")]
    [InverseProperty("EquipmentYards")]
    public virtual Equipment Equipment { get; set; }

    [ForeignKey("YardId")]
    [InverseProperty("EquipmentYards")]
    public virtual Yard Yard { get; set; }
}
