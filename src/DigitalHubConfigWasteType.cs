/*
 * Joins a campaign configuration, a waste type and a DigitalHubService, and has no columns beyond
 * its four-part key.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// All four parts form the key, so one waste type can be listed under several services of a
    /// campaign, but each combination only once.
    /// </summary>
    [PrimaryKey(nameof(GestoCampaignId), nameof(WasteTypeId), nameof(ServiceCategory), nameof(ServiceType))]
    [Table("DigitalHub.Config.WasteType")]
    public class DigitalHubConfigWasteType
    {
        [Key]
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [Key]
        [Column("WasteTypeID")]
        public int WasteTypeId { get; set; }
        [Key]
        [StringLength(16)]
        public string ServiceCategory { get; set; }
        [Key]
        [StringLength(16)]
        public string ServiceType { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigWasteTypes))]
        public virtual DigitalHubConfig GestoCampaign { get; set; }
        /// <summary>
        /// The two-column foreign key matches DigitalHubService's key in the order listed, so
        /// ServiceCategory pairs with Category and ServiceType pairs with Type.
        /// </summary>
        [ForeignKey(nameof(ServiceCategory) + ", " + nameof(ServiceType))]
        [InverseProperty(nameof(DigitalHubService.DigitalHubConfigWasteTypes))]
        public virtual DigitalHubService Service { get; set; }
        [ForeignKey(nameof(WasteTypeId))]
        [InverseProperty(nameof(Entities.WasteType.DigitalHubConfigWasteTypes))]
        public virtual WasteType WasteType { get; set; }
    }
}
