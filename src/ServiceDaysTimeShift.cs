/*
 * Maps a start and end time of day for one service on a numbered Day. The composite key allows at
 * most one shift per service for each Day value.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// Key order here is Day then ServiceId, unlike the ServiceId-first calendar key.
    /// </summary>
    [PrimaryKey("Day", "ServiceId")]
    [Table("ServiceDaysTimeShift")]
    public class ServiceDaysTimeShift
    {
        [Key]
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        [Key]
        public int Day { get; set; }
        /// <summary>
        /// Nothing here requires EndTime to be later than StartTime.
        /// </summary>
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }

        [ForeignKey("ServiceId")]
        [InverseProperty("ServiceDaysTimeShifts")]
        public virtual Service? Service { get; set; }
    }
}
