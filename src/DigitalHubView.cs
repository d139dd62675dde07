/*
 * Maps a view with a Code key, a label, an icon, a URL and an integer Order. It links many-to-many
 * to campaign configurations through a join column named ViewCode.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DigitalHub.View")]
    public class DigitalHubView
    {
        [Key]
        [StringLength(24)]
        public string Code { get; set; }
        [StringLength(32)]
        public string Label { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }
        [StringLength(128)]
        public string Url { get; set; }
        public int Order { get; set; }

        [ForeignKey("ViewCode")]
        [InverseProperty(nameof(DigitalHubConfig.ViewCodes))]
        public virtual ICollection<DigitalHubConfig> GestoCampaigns { get; set; } = new List<DigitalHubConfig>();
    }
}
