/*
 * Maps one row of the EquipmentCheck table: a reading taken on one piece of equipment by one user,
 * with a fill level, a count, two flags, dates and notes. EquipmentId and UserId are non-nullable
 * ints, so every check must point to an Equipment and a User.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("EquipmentCheck")]
public class EquipmentCheck
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("EquipmentID")]
    public int EquipmentId { get; set; }

    [Column("UserID")]
    public int UserId { get; set; }

    /// <summary>
    /// decimal(5, 2) keeps three integer digits and two decimals, so values from -999.99 to 999.99
    /// fit; null leaves the reading unset.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? FillingPercentage { get; set; }

    /// <summary>
    /// decimal(8, 2) allows up to 999999.99, so the count can carry two decimals.
    /// </summary>
    [Column(TypeName = "decimal(8, 2)")]
    public decimal? ItemCount { get; set; }

    public bool RequireEmptying { get; set; }

    public bool Handled { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastEmptyingDate { get; set; }

    [StringLength(512)]
    public string Notes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? CheckDate { get; set; }

    [ForeignKey("EquipmentId")]
    [InverseProperty("EquipmentChecks")]
    public virtual Equipment Equipment { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("EquipmentChecks")]
    public virtual User User { get; set; }
}
