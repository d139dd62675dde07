/*
 * Maps the EquipmentType table: a named type owned by one Order through the non-nullable OrderId,
 * with a visibility flag, an integer Scope and the Equipment rows that use it.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("EquipmentType")]
public class EquipmentType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public int OrderId { get; set; }

    [StringLength(255)]
    public string Name { get; set; }

    [StringLength(255)]
    public string Type { get; set; }

    public bool IsVisibleInApp { get; set; }

    public int Scope { get; set; }

    /// <summary>
    /// Starts as an empty list, so Equipment can be added to a new type without a null check.
    /// </summary>
    [InverseProperty("EquipmentType")]
    public virtual ICollection<Equipment> Equipment { get; set; } = new List<Equipment>();

    [ForeignKey("OrderId")]
    [InverseProperty("EquipmentTypes")]
    public virtual Order Order { get; set; }
}
