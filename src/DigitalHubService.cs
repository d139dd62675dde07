/*
 * Defines an entry keyed by Category and Type, with several Required flags, an image upload flag,
 * an optional MirroredSignalType and a default waste type. Campaign configurations link to it
 * many-to-many. Per-campaign waste type rows refer to it through the same two-column key.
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
    /// Foreign keys that point here must list their columns in this order, for example
    /// ServiceCategory then ServiceType in DigitalHubConfigWasteType.
    /// </summary>
    [PrimaryKey(nameof(Category), nameof(Type))]
    [Table("DigitalHub.Service")]
    public class DigitalHubService
    {
        [Key]
        [StringLength(16)]
        public string Category { get; set; }
        [Key]
        [StringLength(16)]
        public string Type { get; set; }
        [StringLength(40)]
        public string Label { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }
        public bool RequiredNotes { get; set; }
        public bool RequiredPosition { get; set; }
        public bool RequiredWasteType { get; set; }
        public bool RequiredCustomerEstate { get; set; }
        public bool RequiredCustomerPhone { get; set; }
        public bool HasImageUpload { get; set; }
        public int? MirroredSignalType { get; set; }
        /// <summary>
        /// Stored as a 16-character string and not mapped to any relationship.
        /// </summary>
        [StringLength(16)]
        public string DefaultWasteType { get; set; }

        [InverseProperty(nameof(DigitalHubConfigWasteType.Service))]
        public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; } = new List<DigitalHubConfigWasteType>();

        /// <summary>
        /// Names the two join columns that refer to this side of the many-to-many with
        /// DigitalHubConfig.
        /// </summary>
        [ForeignKey(nameof(Category) + ", " + nameof(Type))]
        [InverseProperty(nameof(DigitalHubConfig.DigitalHubServices))]
        public virtual ICollection<DigitalHubConfig> GestoCampaigns { get; set; } = new List<DigitalHubConfig>();
    }
}
