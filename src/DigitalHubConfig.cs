/*
 * Holds the configuration for one campaign, keyed by GestoCampaignId. That key is also the foreign
 * key to GestoCampaign, so each campaign has at most one row. Child tables for calendars, links,
 * waste dictionary entries and waste types point back through a navigation named GestoCampaign
 * that is typed as this class. Services and views are many-to-many: both ends are collections with
 * no join entity class, and each ForeignKey attribute names the join column that refers to this
 * side.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The dots are part of the table name itself; the Table attribute keeps the schema in a
    /// separate setting, so they do not act as a schema separator.
    /// </summary>
    [Table("DigitalHub.Config")]
    public class DigitalHubConfig
    {
        [Key]
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        public bool Enabled { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        [StringLength(256)]
        public string Logo { get; set; }
        /// <summary>
        /// Plain int with no enum mapping, as are MainCta, SecondaryCta and ColorScheme.
        /// </summary>
        public int DashboardFeatures { get; set; }
        public int MainCta { get; set; }
        public int SecondaryCta { get; set; }
        public int ColorScheme { get; set; }
        [StringLength(128)]
        public string HeroLabel { get; set; }
        [StringLength(64)]
        public string HeroWelcomeMessage { get; set; }
        public Guid? GeaApplicationId { get; set; }
        /// <summary>
        /// Limited to 16 characters.
        /// </summary>
        [StringLength(16)]
        public string DigitalHubDomain { get; set; }
        public bool MobileAppEnabled { get; set; }
        public bool ViewUncertifiedBinEmptyings { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(Entities.GestoCampaign.DigitalHubConfig))]
        public virtual GestoCampaign GestoCampaign { get; set; }
        [InverseProperty(nameof(DigitalHubConfigCalendar.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigCalendar> DigitalHubConfigCalendars { get; set; } = new List<DigitalHubConfigCalendar>();
        [InverseProperty(nameof(DigitalHubConfigLink.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigLink> DigitalHubConfigLinks { get; set; } = new List<DigitalHubConfigLink>();
        [InverseProperty(nameof(DigitalHubConfigWasteDictionary.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigWasteDictionary> DigitalHubConfigWasteDictionaries { get; set; } = new List<DigitalHubConfigWasteDictionary>();
        [InverseProperty(nameof(DigitalHubConfigWasteType.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; } = new List<DigitalHubConfigWasteType>();

        /// <summary>
        /// GestoCampaignId here names the join column for this side, since this is the key shared
        /// with the campaign.
        /// </summary>
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubService.GestoCampaigns))]
        public virtual ICollection<DigitalHubService> DigitalHubServices { get; set; } = new List<DigitalHubService>();
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubView.GestoCampaigns))]
        public virtual ICollection<DigitalHubView> ViewCodes { get; set; } = new List<DigitalHubView>();
    }
}
