/*
 * Maps a Report table row for Entity Framework Core, with the report XML, its text fields, and
 * navigation collections to its cron schedulers, orders, stats and linked accounts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Report")]
public class Report
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// With no StringLength this non-Unicode column has no length limit; null! declares it required
    /// without a constructor value.
    /// </summary>
    [Unicode(false)]
    public string XmlReport { get; set; } = null!;

    [StringLength(100)]
    [Unicode(false)]
    public string Title { get; set; } = null!;

    [StringLength(255)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; } = null!;

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Collections start empty, so related rows can be added before the report is saved.
    /// </summary>
    [InverseProperty("Report")]
    public virtual ICollection<ReportCronScheduler> ReportCronSchedulers { get; set; } = new List<ReportCronScheduler>();

    [InverseProperty("Report")]
    public virtual ICollection<ReportOrder> ReportOrders { get; set; } = new List<ReportOrder>();

    [InverseProperty("Report")]
    public virtual ICollection<ReportStat> ReportStats { get; set; } = new List<ReportStat>();

    /// <summary>
    /// On this many-to-many navigation, ReportId names the join key pointing back to this report.
    /// </summary>
    [ForeignKey("ReportId")]
    [InverseProperty("Reports")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();
}
