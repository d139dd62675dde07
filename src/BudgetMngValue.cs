/*
 * Maps one named, ordered row of twelve double amounts that belongs to a BudgetOrder through
 * BudgetOrderId. With no Table attribute, its table name comes from EF Core conventions rather
 * than from an explicit mapping.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

public class BudgetMngValue
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Name { get; set; }

    public int RowOrder { get; set; }

    public double Gen { get; set; }

    public double Feb { get; set; }

    public double Mar { get; set; }

    public double Apr { get; set; }

    public double Mag { get; set; }

    public double Giu { get; set; }

    public double Lug { get; set; }

    public double Ago { get; set; }

    public double Sett { get; set; }

    public double Ott { get; set; }

    public double Nov { get; set; }

    public double Dic { get; set; }

    /// <summary>
    /// A non-nullable int, so every row must point at an existing BudgetOrder; it pairs with
    /// BudgetOrder.BudgetMngValues through the navigation below.
    /// </summary>
    [Column("BudgetOrderID")]
    public int BudgetOrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("BudgetOrderId")]
    [InverseProperty("BudgetMngValues")]
    public virtual BudgetOrder BudgetOrder { get; set; }
}
