/*
 * Maps a keyless EF Core entity type for service choices, each row giving a service's code,
 * description, order, yards, disabled flag, signal type and bookable flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Keyless]
    public class VwServiceSelectorOption
    {
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? ServiceCode { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Description { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
        /// <summary>
        /// All yard IDs come back as one string from the YardIDs column, and null! only quiets
        /// nullable warnings until EF Core fills the value.
        /// </summary>
        [Column("YardIDs")]
        public string YardIds { get; set; } = null!;
        public bool Disabled { get; set; }
        public byte? SignalType { get; set; }
        public bool? Bookable { get; set; }
    }
}
