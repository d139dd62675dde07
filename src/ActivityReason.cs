using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Motivazioni che si verificano nell’esecuzioni di una Activity o di un ActivityElement
/// </summary>
[Table("ActivityReason")]
public partial class ActivityReason
{
    /// <summary>
    /// ForElement and ForActivity decide where a reason may be offered. A row may have both, or
    /// neither.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    public bool ForElement { get; set; }

    public bool ForActivity { get; set; }

    /// <summary>
    /// When set, the UI is expected to demand notes alongside this reason. The flag is not enforced
    /// here.
    /// </summary>
    public bool RequiredNotes { get; set; }

    /// <summary>
    /// Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    /// <summary>
    /// ID Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public bool CloseRelatedSignal { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ActivityReasons")]
    public virtual Order? Order { get; set; }

    /// <summary>
    /// Activities reach this reason through CanceledReason, and elements reach it through
    /// UndoneReason.
    /// </summary>
    [InverseProperty("CanceledReason")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [InverseProperty("UndoneReason")]
    public virtual ICollection<ActivityElement> ActivityElements { get; set; } = new List<ActivityElement>();

    public ActivityReason() { }
}
