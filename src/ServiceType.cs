/*
 * Maps the ServiceType table to an EF Core entity that sits between ServiceClass and Service. Each
 * type belongs to one class, may be tied to an order and an Arera row, and is referenced by
 * services and accounts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("ServiceType")]
public class ServiceType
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
    /// Non-nullable, so a service type cannot be saved without a class.
    /// </summary>
    [Column("ServiceClassID")]
    public int ServiceClassId { get; set; }

    /// <summary>
    /// Nullable, unlike Service.OrderId, so a type may exist without any order.
    /// </summary>
    [Column("OrderID")]
    public int? OrderId { get; set; }

    public byte OdsTableType { get; set; }

    public byte? SignalType { get; set; }

    [Column("AreraID")]
    public int? AreraId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    [Column("M_DataSource")]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public bool Bookable { get; set; }

    public int DefaultActivityElementType { get; set; }

    [ForeignKey("AreraId")]
    [InverseProperty("ServiceTypes")]
    public virtual Arera Arera { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ServiceTypes")]
    public virtual Order Order { get; set; }

    [ForeignKey("ServiceClassId")]
    [InverseProperty("ServiceTypes")]
    public virtual ServiceClass ServiceClass { get; set; }

    [InverseProperty("ServiceType")]
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();

    /// <summary>
    /// ServiceTypeId is not a property of this class; it names the key that links Account rows back
    /// to a type.
    /// </summary>
    [ForeignKey("ServiceTypeId")]
    [InverseProperty("ServiceTypes")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();
}
