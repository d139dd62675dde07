/*
 * Maps the Location table, storing its name and M_ columns as non-Unicode varchar, and links
 * locations to accounts many-to-many.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Location")]
    public class Location
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Name { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// LocationId names the Location side of the join with Account, and Account.Locations must
        /// be the matching navigation.
        /// </summary>
        [ForeignKey("LocationId")]
        [InverseProperty(nameof(Account.Locations))]
        public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();
    }
}
#pragma warning restore
#nullable restore
