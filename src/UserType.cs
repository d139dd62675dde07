/*
 * Maps the UserType table: a key and the collections of rows that name a user type. Service refers
 * to it through three separate slots, each paired with its own collection here.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A kind of user. Holds only its key and the navigations that the other entities name.</summary>
[Table("UserType")]
public class UserType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [InverseProperty("UserType")]
    public virtual ICollection<EconomyUserType> EconomyUserTypes { get; set; } = new List<EconomyUserType>();

    /// <summary>
    /// There is one collection per Service slot, so a service with this type in two slots appears
    /// in both collections.
    /// </summary>
    [InverseProperty("User1Type")]
    public virtual ICollection<Service> ServiceUser1Types { get; set; } = new List<Service>();

    [InverseProperty("User2Type")]
    public virtual ICollection<Service> ServiceUser2Types { get; set; } = new List<Service>();

    [InverseProperty("User3Type")]
    public virtual ICollection<Service> ServiceUser3Types { get; set; } = new List<Service>();

    [ForeignKey("UserTypeId")]
    [InverseProperty("UserTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
