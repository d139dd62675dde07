/*
 * Maps a maintenance service on a vehicle in the Fix.Service table, with appointment, delivery,
 * execution and recovery dates, costs, billing data, meter readings and status flags. It points to
 * a vehicle and a garage, and optionally to a billing garage, a billing company, an order, a
 * maintainer user and two accounts. Its collections hold the activity links, expiries, rows and
 * documents that refer back to it. EF Core attributes define the whole mapping, and the class
 * holds no logic.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The composite index starts with IsClosed, then ToDeliver and BillCompanyId, so it serves
    /// queries that filter on IsClosed first.
    /// </summary>
    [Index(nameof(IsClosed), nameof(ToDeliver), nameof(BillCompanyId), Name = "nci_msft_1_Fix.Service_9F09FBD0CF12A8920BBE367C071CD4D2")]
    [Table("Fix.Service")]
    public class FixService
    {
        public FixService()
        {
            // The four collections start empty, so a new service can take activities, expiries,
            // rows and documents without null checks.
            FixActivityServices = new List<FixActivityService>();
            FixExpiries = new List<FixExpiry>();
            FixServiceRows = new List<FixServiceRow>();
            Documents = new List<FixDocument>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string Description { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ExecutionDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// ActivitiesXml is a plain string mapped to an xml column, so the database accepts only
        /// well-formed XML in it.
        /// </summary>
        [Column("ActivitiesXML", TypeName = "xml")]
        public string ActivitiesXml { get; set; }
        /// <summary>
        /// GarageId is a plain int, so every service needs a garage, while BillMaintainerId further
        /// down may point to a different garage or be null.
        /// </summary>
        [Column("GarageID")]
        public int GarageId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? AppointmentDate { get; set; }
        /// <summary>
        /// BillDate uses the date type and loses any time part, unlike the datetime columns around
        /// it.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BillDate { get; set; }
        [StringLength(250)]
        public string BillCode { get; set; }
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? OdoMeter { get; set; }
        public string FeedbackNotes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RecoverDate { get; set; }
        [StringLength(250)]
        public string DeliveryPerson { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ExpectedRecoverDate { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Duration { get; set; }
        /// <summary>
        /// The three cost parts are stored separately with two decimals, and no total is computed
        /// in this class.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? ManpowerCost { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? SparepartsCost { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? OtherCost { get; set; }
        [StringLength(50)]
        public string InternalCode { get; set; }
        [StringLength(50)]
        public string ExternalCode { get; set; }
        [Column("MaintainerID")]
        public int? MaintainerId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreationDate { get; set; }
        [Column("AccountID")]
        public int? AccountId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }
        [Column("LastUpdateAccountID")]
        public int? LastUpdateAccountId { get; set; }
        /// <summary>
        /// HourMeter holds whole numbers only, while OdoMeter keeps two decimals.
        /// </summary>
        public int? HourMeter { get; set; }
        public string ServiceNotes { get; set; }
        [Column("DDT")]
        [StringLength(100)]
        public string Ddt { get; set; }
        [StringLength(250)]
        public string MaintainerName { get; set; }
        [StringLength(250)]
        public string ReportingName { get; set; }
        [Column("BillCompanyID")]
        public int? BillCompanyId { get; set; }
        /// <summary>
        /// ImportedHash holds up to 20 bytes, and unlike FixExpiry this class puts no index on it.
        /// </summary>
        [MaxLength(20)]
        public byte[] ImportedHash { get; set; }
        /// <summary>This attribute is necessary to manage extraordinary service. This means that the service can be
        /// part of the Extraordinary Maintenance Budget and must be put into a special bill clause</summary>
        public bool IsExtraordinary { get; set; }
        /// <summary>Is Close</summary>
        public bool IsClosed { get; set; }
        /// <summary>True when the services need to be valuated</summary>
        public bool ToDeliver { get; set; }
        /// <summary>
        /// State is a required short that is 0 on a new object, and this class gives no meaning to
        /// its values.
        /// </summary>
        public short State { get; set; }
        [Column("BillMaintainerID")]
        public int? BillMaintainerId { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }

        /// <summary>
        /// Account and LastUpdateAccount both point to Account, so the InverseProperty names tell
        /// EF Core which collection on Account pairs with each. BillMaintainer and Garage need the
        /// same for FixGarage.
        /// </summary>
        [ForeignKey(nameof(AccountId))]
        [InverseProperty("FixServiceAccounts")]
        public virtual Account Account { get; set; }
        [ForeignKey(nameof(BillCompanyId))]
        [InverseProperty("FixServices")]
        public virtual Company BillCompany { get; set; }
        [ForeignKey(nameof(BillMaintainerId))]
        [InverseProperty(nameof(FixGarage.FixServiceBillMaintainers))]
        public virtual FixGarage BillMaintainer { get; set; }
        [ForeignKey(nameof(GarageId))]
        [InverseProperty("FixServiceGarages")]
        public virtual FixGarage Garage { get; set; }
        [ForeignKey(nameof(LastUpdateAccountId))]
        [InverseProperty("FixServiceLastUpdateAccounts")]
        public virtual Account LastUpdateAccount { get; set; }
        /// <summary>
        /// Maintainer is a User reached through MaintainerId, kept apart from the free-text
        /// MaintainerName column.
        /// </summary>
        [ForeignKey(nameof(MaintainerId))]
        [InverseProperty("FixServices")]
        public virtual User Maintainer { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty("FixServices")]
        public virtual Order Order { get; set; }
        [ForeignKey(nameof(VehicleId))]
        [InverseProperty("FixServices")]
        public virtual Vehicle Vehicle { get; set; }

        // Related to the ActivityService.Service relation
        [InverseProperty(nameof(FixActivityService.Service))]
        public virtual ICollection<FixActivityService> FixActivityServices { get; set; }
        // Related to the FixExpiry.Service relation
        [InverseProperty(nameof(FixExpiry.Service))]
        public virtual ICollection<FixExpiry> FixExpiries { get; set; }
        /// <summary>
        /// Pairs with FixServiceRow.Service, whose required ServiceId ties each row to exactly one
        /// service.
        /// </summary>
        [InverseProperty(nameof(FixServiceRow.Service))]
        public virtual ICollection<FixServiceRow> FixServiceRows { get; set; }

        // Related to the Document.Service relation
        [ForeignKey("ServiceId")]
        [InverseProperty(nameof(FixDocument.Services))]
        public virtual ICollection<FixDocument> Documents { get; set; }
    }
}
