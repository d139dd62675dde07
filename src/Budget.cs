/*
 * Maps the Budget table as an EF Core entity, one row per budget line, with its BudgetValue rows
 * reachable through BudgetValues. Strings marked Unicode(false) map to non-Unicode columns, and
 * those without StringLength have no length cap.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Budget")]
public class Budget
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    [Unicode(false)]
    public string Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Section { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string TypeCode { get; set; }

    /// <summary>
    /// Required on a bool? maps a NOT NULL column while the property can still hold null in memory;
    /// the four Editable flags below follow the same rule, so each must be set before saving.
    /// </summary>
    [Required]
    public bool? JoinTotal { get; set; }

    [Unicode(false)]
    public string Style { get; set; }

    [Column("UM")]
    [StringLength(5)]
    [Unicode(false)]
    public string Um { get; set; }

    [Required]
    public bool? EditableValue { get; set; }

    [Required]
    public bool? EditableTrimValue { get; set; }

    [Required]
    public bool? EditableSemValue { get; set; }

    [Required]
    public bool? EditableYearValue { get; set; }

    public int Ord { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("Budget")]
    public virtual ICollection<BudgetValue> BudgetValues { get; set; } = new List<BudgetValue>();
}
