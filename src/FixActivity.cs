/*
 * Maps an activity in Fix.Activity with a unique Code, an optional order, group and company, and
 * import markers; it links to services through FixActivityService rows and to checklists through a
 * many-to-many link. TableAttribute does not split a schema out of its name, so the table name
 * itself contains the dot.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Fix.Activity")]
[Index("Code", Name = "IX_Code", IsUnique = true)]
public class FixActivity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Required makes the column NOT NULL even though the property type is bool?.
    /// </summary>
    [Required]
    public bool? Enabled { get; set; }

    [StringLength(50)]
    public string Code { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("GroupID")]
    public int? GroupId { get; set; }

    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FixActivities")]
    public virtual Company Company { get; set; }

    [InverseProperty("Activity")]
    public virtual ICollection<FixActivityService> FixActivityServices { get; set; } = new List<FixActivityService>();

    [ForeignKey("GroupId")]
    [InverseProperty("FixActivities")]
    public virtual FixActivityGroup Group { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("FixActivities")]
    public virtual Order Order { get; set; }

    /// <summary>
    /// Names ActivityId as the join table's column back to FixActivity; with Activities on
    /// FixCheckList this forms a many-to-many link.
    /// </summary>
    [ForeignKey("ActivityId")]
    [InverseProperty("Activities")]
    public virtual ICollection<FixCheckList> CheckLists { get; set; } = new List<FixCheckList>();
}
