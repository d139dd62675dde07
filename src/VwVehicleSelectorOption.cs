/*
 * Maps a keyless EF Core entity type for vehicle choices, each row carrying a vehicle's plate,
 * code, model, type code, the text in Utilizer, maintainer, total distance, resource type, order
 * and yards. The rows are only queried, since a keyless type cannot be saved.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Keyless]
    public class VwVehicleSelectorOption
    {
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string? Plate { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Code { get; set; }
        public bool Disabled { get; set; }
        /// <summary>
        /// The numeric(18, 2) column type holds the distance with two decimal places, so finer
        /// fractions are lost.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? TotalDistance { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Model { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? TypeCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Utilizer { get; set; }
        [Column("MaintainerID")]
        public int? MaintainerId { get; set; }
        /// <summary>
        /// YardIds is a single non-null string mapped to column YardIDs, not a list, so callers
        /// must split it themselves.
        /// </summary>
        [Column("YardIDs")]
        public string YardIds { get; set; } = null!;
        public int? ResourceType { get; set; }
    }
}
