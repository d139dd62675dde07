/*
 * Maps the DailyTrip table, holding one row per Id per calendar day with plate, model, colour,
 * last position, trip totals, counters and three XML payloads stored as text. It has no navigation
 * properties, so rows are read and written on their own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// PrimaryKey declares the composite key (Dt, Id), listing Dt first; the Key attributes on both
    /// properties describe the same key.
    /// </summary>
    [Table("DailyTrip")]
    [PrimaryKey(nameof(Dt), nameof(Id))]
    public class DailyTrip
    {
        /// <summary>
        /// Dt maps to a date column, so the time part is dropped: a value at 14:30 is read back at
        /// midnight of the same day, and two saves with the same Id on one day target one key.
        /// </summary>
        [Key]
        [Column("DT", TypeName = "date")]
        public DateTime Dt { get; set; }
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string? Plate { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Model { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Description { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Code { get; set; }
        /// <summary>
        /// The three XML properties have no length or Unicode attribute, so they use the default
        /// unbounded Unicode string type, and their content is not parsed here.
        /// </summary>
        [Column("FiXML")]
        public string? FiXml { get; set; }
        [Column("EvtXML")]
        public string? EvtXml { get; set; }
        [Column("BinXML")]
        public string? BinXml { get; set; }
        public bool Disabled { get; set; }
        /// <summary>
        /// Lat and Long are nullable, so a null means no position is stored for that day.
        /// </summary>
        public double? Lat { get; set; }
        public double? Long { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string? Color { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastPositionDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastTripDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? MinTripDate { get; set; }
        public double? Distance { get; set; }
        public double? TotBins { get; set; }
        public double? Consumption { get; set; }
        public double? TotalDistance { get; set; }
        public double? TotalConsumption { get; set; }
        public double? MaxSpeed { get; set; }
        public int? LastEventType { get; set; }
        public int? StopsCnt { get; set; }
        public int? StopsDuration { get; set; }
        public double? BrushDistance { get; set; }
        public int? BrushDuration { get; set; }
        public int? PositionsCount { get; set; }
        public int? EventsCount { get; set; }
    }
}
