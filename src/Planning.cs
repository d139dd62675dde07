/*
 * Maps the Planning table. Each row belongs to one Order and optionally to one User, and a
 * Planning owns a one-to-many collection of PlanningItem rows that point back to it through
 * PlanningId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Planning")]
public class Planning
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// The date column type stores no time of day, so any time part of AssignedDate is dropped on
    /// save.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime AssignedDate { get; set; }

    [Column(TypeName = "text")]
    public string? Notes { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    /// <summary>
    /// OrderId is a non-nullable int, so every Planning must reference an existing Order row.
    /// </summary>
    [Column("OrderID")]
    public int OrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("Plannings")]
    public virtual Order Order { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("Plannings")]
    public virtual User User { get; set; }

    /// <summary>
    /// The collection starts empty, not null. It fills only when the items are loaded or added.
    /// </summary>
    [InverseProperty("Planning")]
    public virtual ICollection<PlanningItem> PlanningItems { get; set; } = new List<PlanningItem>();
}
