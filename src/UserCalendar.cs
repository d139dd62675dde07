#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// A period in a user's calendar, of the kind that Kind names, as VehicleCalendar is for a vehicle.
/// Null EndDate leaves the period open-ended.
/// </summary>
[Table("UserCalendar")]
public class UserCalendar
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("UserID")]
    public int UserId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    public int? Kind { get; set; }

    [ForeignKey("Kind")]
    [InverseProperty("UserCalendars")]
    public virtual CalendarKind KindNavigation { get; set; }
}
