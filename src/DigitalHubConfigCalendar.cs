/*
 * Maps a calendar that belongs to one campaign configuration, with a name, a description, a file
 * name and an optional Guid for a physical file. Its service entries are
 * DigitalHubConfigCalendarService rows. It links to Comuni many-to-many through a join column
 * named DigitalHubCalendarId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DigitalHub.Config.Calendar")]
    public class DigitalHubConfigCalendar
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Refers to the key of DigitalHubConfig, which is the campaign id.
        /// </summary>
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Description { get; set; }
        [StringLength(128)]
        public string File { get; set; }
        public Guid? PhysicalFile { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigCalendars))]
        public virtual DigitalHubConfig GestoCampaign { get; set; }
        [InverseProperty(nameof(DigitalHubConfigCalendarService.DigitalHubCalendar))]
        public virtual ICollection<DigitalHubConfigCalendarService> DigitalHubConfigCalendarServices { get; set; } = new List<DigitalHubConfigCalendarService>();

        /// <summary>
        /// The foreign key is given as a string because the join column has no property on this
        /// class.
        /// </summary>
        [ForeignKey("DigitalHubCalendarId")]
        [InverseProperty(nameof(Comuni.DigitalHubCalendars))]
        public virtual ICollection<Comuni> ComuniCodes { get; set; } = new List<Comuni>();
    }
}
