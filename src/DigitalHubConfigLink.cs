/*
 * Maps a link entry of a campaign configuration with a type, a label, a URL and an icon.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// PrimaryKey sets the composite key order as campaign, then Code. Code values therefore need
    /// to be unique only within one campaign.
    /// </summary>
    [PrimaryKey(nameof(GestoCampaignId), nameof(Code))]
    [Table("DigitalHub.Config.Link")]
    public class DigitalHubConfigLink
    {
        [Key]
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [Key]
        [StringLength(24)]
        public string Code { get; set; }
        public int Type { get; set; }
        [StringLength(24)]
        public string Label { get; set; }
        [StringLength(256)]
        public string Url { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigLinks))]
        public virtual DigitalHubConfig GestoCampaign { get; set; }
    }
}
