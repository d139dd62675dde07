/*
 * Maps a calendar kind, flagged for vehicles, users or both, and linked to UserCalendar rows and
 * to orders.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("CalendarKind")]
public class CalendarKind
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public bool ForVehicle { get; set; }

    public bool ForUser { get; set; }

    [StringLength(50)]
    public string Code { get; set; }

    [StringLength(255)]
    public string Description { get; set; }

    [StringLength(50)]
    public string Color { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// UserCalendar refers back through a navigation named KindNavigation rather than CalendarKind.
    /// </summary>
    [InverseProperty("KindNavigation")]
    public virtual ICollection<UserCalendar> UserCalendars { get; set; } = new List<UserCalendar>();

    /// <summary>
    /// ForeignKey on a collection together with InverseProperty pairs this with Order.CalendarKinds
    /// as a many-to-many link, where CalendarKindId names the key column for this side.
    /// </summary>
    [ForeignKey("CalendarKindId")]
    [InverseProperty("CalendarKinds")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
