/*
 * Links one FixActivity to one FixService in Fix.ActivityService and carries per-link data:
 * executed flag, notes and request notes. It has its own Id key and no unique index on the pair,
 * so the same activity and service can be linked more than once.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Fix.ActivityService")]
public class FixActivityService
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ActivityID")]
    public int ActivityId { get; set; }

    public bool Executed { get; set; }

    /// <summary>
    /// No length limit, so Notes maps to nvarchar(max), unlike the 250-character RequestNotes.
    /// </summary>
    public string Notes { get; set; }

    [Column("ServiceID")]
    public int ServiceId { get; set; }

    [StringLength(250)]
    public string RequestNotes { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("FixActivityServices")]
    public virtual FixActivity Activity { get; set; }

    [ForeignKey("ServiceId")]
    [InverseProperty("FixActivityServices")]
    public virtual FixService Service { get; set; }
}
