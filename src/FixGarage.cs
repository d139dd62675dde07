/*
 * Maps a row of the Fix.Garage table, with contact and tax fields, an optional map position and a
 * yearly budget. Its six collections are the other ends of relations declared on FixService,
 * FixServiceRow, Vehicle, Account and Order. The constructor fills each of them with an empty
 * list.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The unique index means no two garages can share a Code, which holds up to 100 characters.
    /// </summary>
    [Index(nameof(Code), Name = "IX_Fix.Garage", IsUnique = true)]
    [Table("Fix.Garage")]
    public class FixGarage
    {
        public FixGarage()
        {
            FixServiceBillMaintainers = new List<FixService>();
            FixServiceGarages = new List<FixService>();
            FixServiceRows = new List<FixServiceRow>();
            Vehicles = new List<Vehicle>();
            Accounts = new List<Account>();
            Orders = new List<Order>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        public int Kind { get; set; }
        [StringLength(100)]
        public string Code { get; set; }
        public string Notes { get; set; }
        public string Address { get; set; }
        [StringLength(100)]
        public string Street { get; set; }
        [StringLength(100)]
        public string City { get; set; }
        [StringLength(30)]
        public string Prov { get; set; }
        [Column("PIVA")]
        [StringLength(50)]
        public string Piva { get; set; }
        [StringLength(50)]
        public string FiscalCode { get; set; }
        [StringLength(100)]
        public string Email { get; set; }
        [StringLength(50)]
        public string Phone { get; set; }
        /// <summary>
        /// Position uses a NetTopologySuite Geometry, so the column holds spatial data and the
        /// provider must have spatial support enabled.
        /// </summary>
        public Geometry Position { get; set; }
        /// <summary>
        /// Disabled is a nullable bool, so a garage can be marked true, false or left unset.
        /// </summary>
        public bool? Disabled { get; set; }
        [StringLength(50)]
        public string ExternalCode { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? YearlyBudget { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// FixService holds two references to FixGarage, BillMaintainer and Garage. Because EF Core
        /// cannot choose on its own between two relations of the same types, these InverseProperty
        /// attributes say which collection pairs with which.
        /// </summary>
        [InverseProperty("BillMaintainer")]
        public virtual ICollection<FixService> FixServiceBillMaintainers { get; set; }
        [InverseProperty("Garage")]
        public virtual ICollection<FixService> FixServiceGarages { get; set; }
        [InverseProperty(nameof(FixServiceRow.SupplierNavigation))]
        public virtual ICollection<FixServiceRow> FixServiceRows { get; set; }
        [InverseProperty(nameof(Vehicle.Maintainer))]
        public virtual ICollection<Vehicle> Vehicles { get; set; }

        /// <summary>Navigation Property for the account.garage relation</summary>
        [ForeignKey(nameof(Aldavo.Labs.Data.YardEntities.Entities.Account.GarageId))]
        [InverseProperty("Garages")]
        public virtual ICollection<Account> Accounts { get; set; }

        /// <summary>Navigation Property for the Order.Garage relation</summary>
        [ForeignKey(nameof(Aldavo.Labs.Data.YardEntities.Entities.Order.GarageId))]
        [InverseProperty("Garages")]
        public virtual ICollection<Order> Orders { get; set; }
    }
}
