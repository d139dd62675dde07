/*
 * Maps the VehicleTypeClass lookup table with Entity Framework Core. Each class groups the
 * VehicleType rows whose VehicleTypeClass key holds its Id.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("VehicleTypeClass")]
[Index("Code", Name = "IX_VehicleTypeClass", IsUnique = true)]
public class VehicleTypeClass
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Unlike VehicleType.Code, this column has no Unicode(false), so it keeps the default Unicode
    /// mapping.
    /// </summary>
    [StringLength(100)]
    public string Code { get; set; }

    [StringLength(250)]
    public string Description { get; set; }

    [InverseProperty("VehicleTypeClassNavigation")]
    public virtual ICollection<VehicleType> VehicleTypes { get; set; } = new List<VehicleType>();
}
