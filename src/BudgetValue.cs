/*
 * Maps a row that links one Budget to one BudgetOrder and holds four decimal amounts. Both foreign
 * keys are non-nullable ints, so each row needs an existing parent on both sides.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("BudgetValue")]
public class BudgetValue
{
    [Column("BudgetID")]
    public int BudgetId { get; set; }

    [Column("BudgetOrderID")]
    public int BudgetOrderId { get; set; }

    /// <summary>
    /// Stored as SQL Server money, which has a fixed four decimal places and a narrower range than
    /// decimal; the three amounts below use the same type.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal Value { get; set; }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column(TypeName = "money")]
    public decimal TrimValue { get; set; }

    [Column(TypeName = "money")]
    public decimal SemValue { get; set; }

    [Column(TypeName = "money")]
    public decimal YearValue { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string AddIn { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("BudgetId")]
    [InverseProperty("BudgetValues")]
    public virtual Budget Budget { get; set; }

    [ForeignKey("BudgetOrderId")]
    [InverseProperty("BudgetValues")]
    public virtual BudgetOrder BudgetOrder { get; set; }
}
