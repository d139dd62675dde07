/*
 * Maps the BudgetStaff table, whose rows are linked to orders through BudgetStaffValue rows, one
 * side of a pairing between staff entries and BudgetOrder.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("BudgetStaff")]
public class BudgetStaff
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// Mapped NOT NULL despite the nullable type, so a value must be assigned before the row is
    /// saved.
    /// </summary>
    [Required]
    public bool? CalcWeekly { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("BudgetStaff")]
    public virtual ICollection<BudgetStaffValue> BudgetStaffValues { get; set; } = new List<BudgetStaffValue>();
}
