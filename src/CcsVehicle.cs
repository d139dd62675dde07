/*
 * Maps the CcsVehicle table with a composite key, so one FollowCode can have many rows, one per
 * AssociationDate.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[PrimaryKey(nameof(FollowCode), nameof(AssociationDate))]
[Table("CcsVehicle")]
public class CcsVehicle
{
    [Key]
    [StringLength(50)]
    public string FollowCode { get; set; }

    /// <summary>
    /// Stored as date with no time of day, so two rows for one FollowCode on the same day share a
    /// key.
    /// </summary>
    [Key]
    [Column(TypeName = "date")]
    public DateTime AssociationDate { get; set; }

    [StringLength(10)]
    public string Plate { get; set; }

    [Column("CCSCode")]
    [StringLength(5)]
    public string Ccscode { get; set; }

    [Column("PeripheralID")]
    [StringLength(5)]
    public string PeripheralId { get; set; }
}
