/*
 * Maps one location entry of a service, with locality, description and notes, to its own ID-keyed
 * row. Many locations can share one Service through ServiceId, and Order sits alongside them as a
 * plain number.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    public class ServiceLocation
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// The length limits of 200, 200 and 250 set the column sizes, so longer text cannot be
        /// saved as is.
        /// </summary>
        [StringLength(200)]
        [Unicode(false)]
        public string? Locality { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string? Description { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Notes { get; set; }
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        /// <summary>
        /// Nothing here keeps Order values unique or gap-free within one service.
        /// </summary>
        public int Order { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("ServiceId")]
        [InverseProperty("ServiceLocations")]
        public virtual Service? Service { get; set; }
    }
}
