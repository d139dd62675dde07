/*
 * Maps the MissionSign table. Each row ties a signer name and a file name to one required Mission
 * and one required Customer, since both key properties are non-nullable ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("MissionSign")]
    public class MissionSign
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        public string WhoSigned { get; set; }
        [Column("CustomerID")]
        public int CustomerId { get; set; }
        [Column("MissionID")]
        public int MissionId { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// These InverseProperty values are plain strings, so a rename of Customer.MissionSigns or
        /// Mission.MissionSigns is not caught by the compiler and fails only when EF Core builds
        /// the model.
        /// </summary>
        [ForeignKey(nameof(CustomerId))]
        [InverseProperty("MissionSigns")]
        public virtual Customer Customer { get; set; }
        [ForeignKey(nameof(MissionId))]
        [InverseProperty("MissionSigns")]
        public virtual Mission Mission { get; set; }
    }
}
#pragma warning restore
#nullable restore
