/*
 * Maps a cost and revenue figure for one service, optionally bounded by start and end dates, to
 * its own ID-keyed row. Many rows can point to the same Service through ServiceId.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("ServiceCost")]
    public class ServiceCost
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        /// <summary>
        /// The money column type keeps four decimal places, so decimals with finer scale lose
        /// digits when stored.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Cost { get; set; }
        [Column(TypeName = "money")]
        public decimal Revenue { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? StartDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Unicode(false) maps to a non-Unicode column, so characters outside its code page may not
        /// round-trip.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string? ContractCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// ServiceId is not nullable, so every row needs a Service even though this navigation is
        /// nullable.
        /// </summary>
        [ForeignKey("ServiceId")]
        [InverseProperty("ServiceCosts")]
        public virtual Service? Service { get; set; }
    }
}
