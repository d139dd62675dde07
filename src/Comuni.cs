/*
 * Maps the Comuni table, keyed by a string Code, with name, region, province, cadastral code,
 * population, postal code, coordinates and an optional spatial boundary. CensusItems, Estates and
 * Streets are filled from rows whose CodeComuneNavigation points here. The collections that carry
 * ForeignKey are links through a join column that stores this Code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Comuni")]
    public class Comuni
    {
        public Comuni()
        {
            Accounts = new List<Account>();
            CensusItems = new List<CensusItem>();
            DigitalHubCalendars = new List<DigitalHubConfigCalendar>();
            Estates = new List<Estate>();
            Orders = new List<Order>();
            Services = new List<Service>();
            Streets = new List<Street>();
            Yards = new List<Yard>();
        }

        /// <summary>
        /// Code is the primary key, so every dependent row and join column stores this same string;
        /// EF Core does not generate string keys, so it must be set before insert.
        /// </summary>
        [Key]
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; } = null!;
        [StringLength(250)]
        [Unicode(false)]
        public string Name { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string? Region { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string? Prov { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? CodiceCatastale { get; set; }
        /// <summary>
        /// Population is a non-nullable int, so the column is required and a new row holds 0 unless
        /// it is set.
        /// </summary>
        public int Population { get; set; }
        /// <summary>
        /// Boundaries is a NetTopologySuite Geometry mapped to a spatial column, which needs the
        /// provider's NetTopologySuite support; null means no shape is stored.
        /// </summary>
        public Geometry? Boundaries { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? CalendarDocumentName { get; set; }
        [Column("CAP")]
        [StringLength(5)]
        [Unicode(false)]
        public string? Cap { get; set; }
        /// <summary>
        /// Latitude and Longitude are stored apart from Boundaries, and nothing here keeps them
        /// inside it.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<CensusItem> CensusItems { get; set; }
        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<Estate> Estates { get; set; }
        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<Street> Streets { get; set; }
        /// <summary>
        /// Accounts names its join column ComuneCode, while the four links below use ComuniCode;
        /// each attribute has to match its own join column.
        /// </summary>
        [InverseProperty(nameof(Account.ComuneCodes))]
        [ForeignKey("ComuneCode")]
        public virtual ICollection<Account> Accounts { get; set; }
        [InverseProperty(nameof(DigitalHubConfigCalendar.ComuniCodes))]
        [ForeignKey("ComuniCode")]
        public virtual ICollection<DigitalHubConfigCalendar> DigitalHubCalendars { get; set; }
        [InverseProperty(nameof(Order.ComuniCodes))]
        [ForeignKey("ComuniCode")]
        public virtual ICollection<Order> Orders { get; set; }
        [InverseProperty(nameof(Service.ComuniCodes))]
        [ForeignKey("ComuniCode")]
        public virtual ICollection<Service> Services { get; set; }
        [InverseProperty(nameof(Yard.ComuniCodes))]
        [ForeignKey("ComuniCode")]
        public virtual ICollection<Yard> Yards { get; set; }
    }
}
