/*
 * Maps the Operator table, holding name and login fields as varchar columns, and links operators
 * to missions many-to-many.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Operator")]
    public class Operator
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Lastname { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Username { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Password { get; set; }
        /// <summary>
        /// CompleteName is a stored column of its own, and nothing in this class fills it from
        /// FirstName and Lastname.
        /// </summary>
        [StringLength(101)]
        [Unicode(false)]
        public string CompleteName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// OperatorId names this side of the join with Mission, and Mission.Operators supplies
        /// MissionId for the other side, so both attributes describe one join table.
        /// </summary>
        [ForeignKey("OperatorId")]
        [InverseProperty(nameof(Mission.Operators))]
        public virtual ICollection<Mission> Missions { get; set; } = new List<Mission>();
    }
}
#pragma warning restore
#nullable restore
