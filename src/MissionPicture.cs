/*
 * Maps the MissionPicture table, where each row records a file name for one mission through a
 * required MissionId key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("MissionPicture")]
    public class MissionPicture
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("MissionID")]
        public int MissionId { get; set; }
        /// <summary>
        /// Without Unicode(false), FileName keeps EF Core's default Unicode storage, unlike the
        /// M_DataSource column.
        /// </summary>
        [StringLength(250)]
        public string FileName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// The string must match Mission.MissionPictures exactly.
        /// </summary>
        [ForeignKey(nameof(MissionId))]
        [InverseProperty("MissionPictures")]
        public virtual Mission Mission { get; set; }
    }
}
#pragma warning restore
#nullable restore
