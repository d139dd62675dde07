/*
 * Maps one row per service per calendar date, keyed on both columns together, and links each row
 * back to its Service through ServiceId.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [PrimaryKey("ServiceId", "Date")]
    [Index("Date", Name = "IX_ServiceCalendars_Date")]
    public class ServiceCalendar
    {
        [Key]
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        [Key]
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        [ForeignKey("ServiceId")]
        [InverseProperty("ServiceCalendars")]
        public virtual Service? Service { get; set; }
    }
}
