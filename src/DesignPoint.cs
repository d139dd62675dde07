/*
 * Maps the DesignPoint table: a geometry with city, locality, street, street code and a Sequence
 * number, with no relationships to other entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DesignPoint")]
    public class DesignPoint
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string City { get; set; } = null!;
        [StringLength(250)]
        [Unicode(false)]
        public string Locality { get; set; } = null!;
        [StringLength(250)]
        [Unicode(false)]
        public string Street { get; set; } = null!;
        /// <summary>
        /// Position is non-nullable with "= null!", so a row cannot be saved without a geometry,
        /// and nothing here checks the geometry's shape type.
        /// </summary>
        public Geometry Position { get; set; } = null!;
        /// <summary>
        /// Sequence carries no constraint here, so any ordering by it comes from the queries.
        /// </summary>
        public int Sequence { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string StreetCode { get; set; } = null!;
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
