/*
 * Maps the VehicleType table with Entity Framework Core. Each row is a coded vehicle type,
 * optionally grouped under a VehicleTypeClass, and it is referenced from vehicles, services,
 * economy rows and orders. On a new instance, every collection navigation starts as an empty list.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("VehicleType")]
public class VehicleType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// This is the nullable key to VehicleTypeClass.Id. It takes the plain name, so the navigation
    /// needs the Navigation suffix.
    /// </summary>
    public int? VehicleTypeClass { get; set; }

    [Unicode(false)]
    public string Notes { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("VehicleTypeClass")]
    [InverseProperty("VehicleTypes")]
    public virtual VehicleTypeClass VehicleTypeClassNavigation { get; set; }

    [InverseProperty("VehicleType")]
    public virtual ICollection<EconomyVehicleType> EconomyVehicleTypes { get; set; } = new List<EconomyVehicleType>();

    /// <summary>
    /// Service points at this type through two navigations, so InverseProperty pairs this
    /// collection with TrailerType and the next one with VehicleTypeNavigation.
    /// </summary>
    [InverseProperty("TrailerType")]
    public virtual ICollection<Service> ServiceTrailerTypes { get; set; } = new List<Service>();

    [InverseProperty("VehicleTypeNavigation")]
    public virtual ICollection<Service> ServiceVehicleTypeNavigations { get; set; } = new List<Service>();

    [InverseProperty("VehicleType")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new List<Vehicle>();

    /// <summary>
    /// Pairs with Order.VehicleTypes, keyed through VehicleTypeId.
    /// </summary>
    [ForeignKey("VehicleTypeId")]
    [InverseProperty("VehicleTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
