/*
 * Maps one service entry of a calendar, with its own name, icon and color. DigitalHubCalendarId
 * and ServiceId are both non-nullable, so each row needs an existing calendar and an existing
 * Service. Only the surrogate Id is the key, so nothing here stops the same service from appearing
 * more than once in a calendar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DigitalHub.Config.Calendar.Service")]
    public class DigitalHubConfigCalendarService
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("DigitalHubCalendarID")]
        public int DigitalHubCalendarId { get; set; }
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        [StringLength(32)]
        public string Name { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }
        [StringLength(8)]
        public string Color { get; set; }

        [ForeignKey(nameof(DigitalHubCalendarId))]
        [InverseProperty(nameof(DigitalHubConfigCalendar.DigitalHubConfigCalendarServices))]
        public virtual DigitalHubConfigCalendar DigitalHubCalendar { get; set; }
        [ForeignKey(nameof(ServiceId))]
        [InverseProperty(nameof(Service.DigitalHubConfigCalendarServices))]
        public virtual Service Service { get; set; }
    }
}
