/*
 * Maps the VehicleOrder table with Entity Framework Core. Each row ties one vehicle to one order
 * with a required association date and an optional disassociation date. The Order and Vehicle
 * navigations are joined through OrderId and VehicleId.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("VehicleOrder")]
[Index("OrderId", "VehicleId", "AssociationDate", "DisassociationDate", Name = "IX_Association")]
public class VehicleOrder
{
    [Column("OrderID")]
    public int OrderId { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    /// <summary>
    /// The SQL Server datetime type is used here rather than datetime2, so stored values are
    /// rounded to that type's coarser precision.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime AssociationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DisassociationDate { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Notes { get; set; }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("VehicleOrders")]
    public virtual Order Order { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOrders")]
    public virtual Vehicle Vehicle { get; set; }

    [ForeignKey("VehicleOrderId")]
    [InverseProperty("VehicleOrders")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();
}
