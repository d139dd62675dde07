/*
 * Maps the YardCalendar table, where each row is a period from StartDate to EndDate for one yard.
 * It links to its Yard through the required YardId key, and that yard lists these rows in its
 * YardCalendars collection.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("YardCalendar")]
    public class YardCalendar
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("YardID")]
        public int YardId { get; set; }
        /// <summary>
        /// Both bounds are required datetime columns, and the mapping sets no order between them,
        /// so any rule that the start comes before the end must be kept by the code that writes the
        /// rows.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime StartDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime EndDate { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Because YardId is a non-nullable int, every calendar row needs a yard.
        /// </summary>
        [ForeignKey("YardId")]
        [InverseProperty(nameof(Yard.YardCalendars))]
        public virtual Yard Yard { get; set; } = null!;
    }
}
