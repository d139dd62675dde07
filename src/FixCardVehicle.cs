/*
 * Records a period in which a card is assigned to a vehicle, keyed by CardId, VehicleId and
 * StartDate so the same card can return to the same vehicle in a later period; a null EndDate
 * leaves the period open.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Fix.CardVehicle")]
[PrimaryKey("CardId", "VehicleId", "StartDate")]
public class FixCardVehicle
{
    [Key]
    [Column("CardID")]
    public int CardId { get; set; }

    [Key]
    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [Key]
    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    [ForeignKey("CardId")]
    [InverseProperty("FixCardVehicles")]
    public virtual FixCard Card { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("FixCardVehicles")]
    public virtual Vehicle Vehicle { get; set; }
}
