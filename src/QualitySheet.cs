/*
 * Maps the Quality.Sheet table, where each sheet has a required name and owns a one-to-many
 * collection of QualitySheetCategory rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// The dot is part of the literal table name, not a schema separator.
/// </summary>
[Table("Quality.Sheet")]
public class QualitySheet
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Name is required and non-Unicode, with at most 64 characters.
    /// </summary>
    [StringLength(64)]
    [Unicode(false)]
    public string Name { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string? Description { get; set; }

    [InverseProperty("QualitySheet")]
    public virtual ICollection<QualitySheetCategory> QualitySheetCategories { get; set; } = new List<QualitySheetCategory>();
}
