/*
 * Maps the Company table as an Entity Framework Core entity, with scalar columns for identity,
 * addresses, contacts, tax data and two alert settings, plus navigation collections for the rows
 * that point at a company. Most collections pair with a reference navigation on the other entity
 * through InverseProperty, which EF Core needs wherever two types are linked more than once. The
 * two Company collections together form one self-referencing many-to-many link whose join columns
 * are named by ForeignKey. The constructor hands every collection an empty list before EF Core
 * loads or tracks anything.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Company")]
    public class Company
    {
        /// <summary>
        /// Starting every collection empty instead of null lets code iterate or add related
        /// entities on a new company at once; entities added this way are inserted together with
        /// the company on SaveChanges.
        /// </summary>
        public Company()
        {
            Accounts = new List<Account>();
            BillingCompanies = new List<Company>();
            Companies = new List<Company>();
            FixActivities = new List<FixActivity>();
            FixActivityGroups = new List<FixActivityGroup>();
            FixCards = new List<FixCard>();
            FixCheckLists = new List<FixCheckList>();
            FixExpiryRules = new List<FixExpiryRule>();
            FixServiceRowDetails = new List<FixServiceRowDetail>();
            FixServices = new List<FixService>();
            FleetActivities = new List<FleetActivity>();
            FleetActivitiesLists = new List<FleetActivitiesList>();
            Orders = new List<Order>();
            Users = new List<User>();
            VehicleCompanyCarTaxNavigations = new List<Vehicle>();
            VehicleUtilizers = new List<Vehicle>();
        }

        /// <summary>
        /// Id maps to column ID, and as an int key EF Core treats it by convention as generated by
        /// the database on insert.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Unicode(false) makes EF Core pick a non-Unicode column type (such as varchar on SQL
        /// Server) and StringLength sets its maximum length; "= null!" keeps the property
        /// non-nullable, so it becomes a required NOT NULL column.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; } = null!;
        [StringLength(255)]
        [Unicode(false)]
        public string CompanyName { get; set; } = null!;
        [StringLength(255)]
        [Unicode(false)]
        public string? RegisteredOffice { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string? OperatingOffice { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? Phone { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? MainContact { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? MainContactPhone { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? MainContactPhoneAlt { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? MainContactMail { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? SideContact { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? SideContactPhone { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? SideContactPhoneAlt { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? SideContactMail { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; } = null!;
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        /// <summary>
        /// FiscalCode and VatNumber are required and capped at 16 and 11 characters, so a
        /// 12-character VAT value does not fit its column.
        /// </summary>
        [StringLength(16)]
        [Unicode(false)]
        public string FiscalCode { get; set; } = null!;
        [StringLength(11)]
        [Unicode(false)]
        public string VatNumber { get; set; } = null!;
        [StringLength(100)]
        [Unicode(false)]
        public string? MapboxToken { get; set; }
        /// <summary>
        /// The dot belongs to the column name itself: EF Core delimits identifiers, so
        /// Fix.ShowAlertAfterNDays is read as one column and not as a schema-qualified name.
        /// </summary>
        [Column("Fix.ShowAlertAfterNDays")]
        public int? FixShowAlertAfterNdays { get; set; }
        [Column("Fix.ShowAlertBeforeMinValue")]
        public bool? FixShowAlertBeforeMinValue { get; set; }

        /// <summary>
        /// InverseProperty("Company") pairs this collection with the Company navigation on Account,
        /// so both ends describe one relationship instead of two.
        /// </summary>
        [InverseProperty("Company")]
        public virtual ICollection<Account> Accounts { get; set; }
        /// <summary>
        /// ForeignKey names the join column that refers to the company declaring the collection: a
        /// join row with CompanyId 5 and BillingCompanyId 9 puts company 9 in company 5's
        /// BillingCompanies and company 5 in company 9's Companies.
        /// </summary>
        [InverseProperty(nameof(Company.Companies))]
        [ForeignKey("CompanyId")]
        public virtual ICollection<Company> BillingCompanies { get; set; }
        [InverseProperty(nameof(Company.BillingCompanies))]
        [ForeignKey("BillingCompanyId")]
        public virtual ICollection<Company> Companies { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixActivity> FixActivities { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixActivityGroup> FixActivityGroups { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixCard> FixCards { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixCheckList> FixCheckLists { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixExpiryRule> FixExpiryRules { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixServiceRowDetail> FixServiceRowDetails { get; set; }
        /// <summary>
        /// FixServices pairs with FixService.BillCompany rather than a navigation named Company, so
        /// it holds the services whose BillCompany is this company.
        /// </summary>
        [InverseProperty("BillCompany")]
        public virtual ICollection<FixService> FixServices { get; set; }
        [ForeignKey("CompanyId")]
        [InverseProperty(nameof(FleetActivity.Companies))]
        public virtual ICollection<FleetActivity> FleetActivities { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FleetActivitiesList> FleetActivitiesLists { get; set; }
        [ForeignKey("CompanyId")]
        [InverseProperty(nameof(Order.Companies))]
        public virtual ICollection<Order> Orders { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<User> Users { get; set; }
        /// <summary>
        /// Vehicle points at Company through two separate navigations, and naming
        /// CompanyCarTaxNavigation here and Utilizer below is what lets EF Core keep the two
        /// relationships apart; without the attributes the mapping would be ambiguous.
        /// </summary>
        [InverseProperty("CompanyCarTaxNavigation")]
        public virtual ICollection<Vehicle> VehicleCompanyCarTaxNavigations { get; set; }
        [InverseProperty("Utilizer")]
        public virtual ICollection<Vehicle> VehicleUtilizers { get; set; }
    }
}
