/*
 * Lookup table of types keyed by a short Code. Bin types and yards refer to it through their
 * PoiTypeNavigation properties.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DigitalHub.PoiType")]
    public class DigitalHubPoiType
    {
        [Key]
        [StringLength(16)]
        public string Code { get; set; }
        [StringLength(64)]
        public string Label { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }
        /// <summary>
        /// Plain flags; the BinTypes and Yards relationships below are mapped whatever their
        /// values.
        /// </summary>
        public bool ForBinType { get; set; }
        public bool ForYard { get; set; }

        [InverseProperty(nameof(BinType.PoiTypeNavigation))]
        public virtual ICollection<BinType> BinTypes { get; set; } = new List<BinType>();
        [InverseProperty(nameof(Yard.PoiTypeNavigation))]
        public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();
    }
}
