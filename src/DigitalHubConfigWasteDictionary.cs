/*
 * Maps per-campaign pairs that connect a Waste string to a Destination string.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The composite key allows each Waste value only once per campaign, so a lookup by campaign
    /// and waste returns at most one Destination.
    /// </summary>
    [PrimaryKey(nameof(GestoCampaignId), nameof(Waste))]
    [Table("DigitalHub.Config.WasteDictionary")]
    public class DigitalHubConfigWasteDictionary
    {
        [Key]
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [Key]
        [StringLength(64)]
        public string Waste { get; set; }
        [StringLength(64)]
        public string Destination { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigWasteDictionaries))]
        public virtual DigitalHubConfig GestoCampaign { get; set; }
    }
}
