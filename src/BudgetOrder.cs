/*
 * Maps the BudgetOrder table, the parent of three child entities: BudgetMngValue, BudgetStaffValue
 * and BudgetValue each carry a non-nullable BudgetOrderId. The collections start as empty lists,
 * so code can add children to a new order without a null check, and EF Core fills them when they
 * are loaded.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("BudgetOrder")]
public class BudgetOrder
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    /// <summary>
    /// Code allows 250 characters here, wider than the 50 used by Budget.Code.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string Code { get; set; }

    [Unicode(false)]
    public string Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ChiefOrder { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ChiefYard { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Referrer { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetMngValue> BudgetMngValues { get; set; } = new List<BudgetMngValue>();

    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetStaffValue> BudgetStaffValues { get; set; } = new List<BudgetStaffValue>();

    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetValue> BudgetValues { get; set; } = new List<BudgetValue>();
}
