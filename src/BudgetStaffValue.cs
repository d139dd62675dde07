/*
 * Maps a row that links one BudgetStaff to one BudgetOrder and carries seven double amounts. It
 * has its own ID key, so as far as this mapping goes the same staff and order pair can appear in
 * more than one row.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("BudgetStaffValue")]
public class BudgetStaffValue
{
    [Column("BudgetStaffID")]
    public int BudgetStaffId { get; set; }

    [Column("BudgetOrderID")]
    public int BudgetOrderId { get; set; }

    public double Lun { get; set; }

    public double Mar { get; set; }

    public double Mer { get; set; }

    public double Gio { get; set; }

    public double Ven { get; set; }

    public double Sab { get; set; }

    public double Dom { get; set; }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// InverseProperty ties these two navigations to the matching BudgetStaffValues collections on
    /// BudgetOrder and BudgetStaff.
    /// </summary>
    [ForeignKey("BudgetOrderId")]
    [InverseProperty("BudgetStaffValues")]
    public virtual BudgetOrder BudgetOrder { get; set; }

    [ForeignKey("BudgetStaffId")]
    [InverseProperty("BudgetStaffValues")]
    public virtual BudgetStaff BudgetStaff { get; set; }
}
