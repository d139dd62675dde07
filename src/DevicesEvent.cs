/*
 * Maps one device event row. It is keyed by SourceEventId rather than DeviceId and has no
 * navigation to Device. Without a Table attribute, EF Core takes the table name from its
 * conventions.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    public class DevicesEvent
    {
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public short EventType { get; set; }
        [StringLength(250)]
        public string Detail { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime Timestamp { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        /// <summary>
        /// Precision(0) stores the duration in whole seconds.
        /// </summary>
        [Precision(0)]
        public TimeSpan? Duration { get; set; }
        [Key]
        [Column("SourceEventID")]
        public long SourceEventId { get; set; }
    }
}
