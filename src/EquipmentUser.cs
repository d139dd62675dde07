/*
 * Records a period in which a user holds a piece of equipment, with the yards where it started and
 * ended. UserId, EquipmentId and StartDate together form the key, so the same pair can repeat when
 * each period starts at a different moment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("EquipmentUser")]
[PrimaryKey("UserId", "EquipmentId", "StartDate")]
public class EquipmentUser
{
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [Key]
    [Column("EquipmentID")]
    public int EquipmentId { get; set; }

    /// <summary>
    /// SQL datetime stores time in steps of about 3 ms, so two starts closer than that can round to
    /// the same key.
    /// </summary>
    [Key]
    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    [Column("StartYardID")]
    public int? StartYardId { get; set; }

    [Column("EndYardID")]
    public int? EndYardId { get; set; }

    /// <summary>
    /// Yard is referenced twice here, so InverseProperty ties each navigation to its own collection
    /// on Yard; without it EF Core could not pair the two relationships.
    /// </summary>
    [ForeignKey("EndYardId")]
    [InverseProperty("EquipmentUserEndYards")]
    public virtual Yard EndYard { get; set; }

    [ForeignKey("EquipmentId")]
    [InverseProperty("EquipmentUsers")]
    public virtual Equipment Equipment { get; set; }

    [ForeignKey("StartYardId")]
    [InverseProperty("EquipmentUserStartYards")]
    public virtual Yard StartYard { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("EquipmentUsers")]
    public virtual User User { get; set; }
}
