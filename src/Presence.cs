/*
 * Maps the Presence table, which holds per-user shift records. Each row has a start and an
 * optional end time, hour figures split into several double columns, an optional total, and
 * optional geometries for where the shift started and ended.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// The composite index orders rows by UserId, then StartShift, then EndShift. It serves lookups
/// that filter on the user first.
/// </summary>
[Table("Presence")]
[Index("UserId", "StartShift", "EndShift", Name = "IX_UserShift")]
public class Presence
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("UserID")]
    public int UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime StartShift { get; set; }

    /// <summary>
    /// EndShift is nullable, so code computing a duration from the two times must handle a missing
    /// end.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? EndShift { get; set; }

    public double Ordinary { get; set; }

    public double Overtime { get; set; }

    public double Recovery { get; set; }

    public double Holiday { get; set; }

    public double Nightly { get; set; }

    /// <summary>
    /// Total is nullable and is not derived from the other hour columns here. It may be null, or
    /// may differ from their sum.
    /// </summary>
    public double? Total { get; set; }

    /// <summary>
    /// These are NetTopologySuite geometries stored in spatial columns, and either one may be null.
    /// </summary>
    public Geometry? StartShiftPosition { get; set; }

    public Geometry? EndShiftPosition { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("Presences")]
    public virtual User User { get; set; }
}
