/*
 * Maps a vehicle document of the Fix.Document table, tied to one Vehicle and to any number of
 * FixService records. Its text columns are non-Unicode with no set length.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Fix.Document")]
    public class FixDocument
    {
        public FixDocument()
        {
            // Starting empty lets services be added to a new document without a null check.
            Services = new List<FixService>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Unicode(false)]
        public string Description { get; set; }
        [Unicode(false)]
        public string Name { get; set; }
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        /// <summary>
        /// CreationDate is not nullable, so a value left unset is sent as DateTime's default rather
        /// than null.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreationDate { get; set; }
        [Unicode(false)]
        public string FileName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// VehicleId is a plain int, so every document must point to a vehicle.
        /// </summary>
        [ForeignKey(nameof(VehicleId))]
        [InverseProperty("FixDocuments")]
        public virtual Vehicle Vehicle { get; set; }

        // Related to the Service.Document relation
        [ForeignKey("DocumentId")]
        [InverseProperty(nameof(FixService.Documents))]
        public virtual ICollection<FixService> Services { get; set; }
    }
}
