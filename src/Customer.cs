/*
 * Maps the Customer table, with name, tax, address and contact columns, a required link to a
 * GestoCampaign and collections of estates, mission signs, signals, signal requests and yard
 * appointments that point back through their Customer navigation. Three single-column indexes are
 * declared on LastName, FirstName and Phone. Each navigation collection starts as an empty list:
 * three are set in the constructor and two by property initializers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// No Index sets IsUnique, so all three indexes are non-unique and allow duplicate names and
    /// phones; Name fixes the exact index name EF Core uses instead of generating one.
    /// </summary>
    [Index(nameof(LastName), Name = "nci_msft_1_Customer_2B76EFE4F5116439E8BE169A323359E9")]
    [Index(nameof(FirstName), Name = "nci_msft_1_Customer_462430921ECE15D65160494315A8534E")]
    [Index(nameof(Phone), Name = "nci_msft_1_Customer_632F34487076D1A68ED18BC0C8E12931")]
    [Table("Customer")]
    public class Customer
    {
        public Customer()
        {
            Estates = new List<Estate>();
            MissionSigns = new List<MissionSign>();
            YardAppointments = new List<YardAppointment>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; } = null!;
        [StringLength(100)]
        [Unicode(false)]
        public string LastName { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; } = null!;
        /// <summary>
        /// GestoCampaignId is a non-nullable int, so the GestoCampaign relationship is required; a
        /// new customer left at the default 0 saves only if a campaign with that key exists.
        /// </summary>
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [Column("CF")]
        [StringLength(50)]
        [Unicode(false)]
        public string Cf { get; set; } = null!;
        /// <summary>
        /// LastUpdate uses the SQL datetime type, which rounds fractions of a second to steps of
        /// about 3 ms, so a value read back can differ slightly from the DateTime written.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime LastUpdate { get; set; }
        public bool IsNew { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? TaxCode { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? Ecocard { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Num { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? City { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string? Cap { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string? Prov { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Phone { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Email { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? FamilyCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        [StringLength(160)]
        [Unicode(false)]
        public string? DisplayName { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? VatCode { get; set; }
        public int? Type { get; set; }
        public int? Source { get; set; }

        [ForeignKey("GestoCampaignId")]
        [InverseProperty("Customers")]
        public virtual GestoCampaign GestoCampaign { get; set; } = null!;
        [InverseProperty("Customer")]
        public virtual ICollection<Estate> Estates { get; set; }
        [InverseProperty("Customer")]
        public virtual ICollection<MissionSign> MissionSigns { get; set; }
        /// <summary>
        /// SignalRequests and Signals are set at declaration rather than in the constructor, with
        /// the same effect: an empty list before anything is loaded.
        /// </summary>
        [InverseProperty("Customer")]
        public virtual ICollection<SignalRequest> SignalRequests { get; set; } = new List<SignalRequest>();
        [InverseProperty("Customer")]
        public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();
        [InverseProperty("Customer")]
        public virtual ICollection<YardAppointment> YardAppointments { get; set; }
    }
}
