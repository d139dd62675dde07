/*
 * Maps one expiry of the Fix.Expiry table: a deadline tied to a vehicle, with optional links to a
 * service, an activity group and a signal vehicle. It carries last-service values, limits, closure
 * details and import bookkeeping, but no behaviour of its own. Four indexes serve lookups by
 * deadline date, import hash and vehicle.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// IX_Unavailability leads with VehicleId, then CreationDate and IsUnavailableFromToday, so
    /// queries that filter by vehicle first can use it, and IX_VehicleID covers the vehicle alone.
    /// The index on ImportedHash is not unique, so the database itself accepts repeated hashes.
    /// </summary>
    [Index(nameof(DeadLineDate), Name = "IX_DeadLineDate")]
    [Index(nameof(ImportedHash), Name = "IX_Fix.Expiry")]
    [Index(nameof(VehicleId), nameof(CreationDate), nameof(IsUnavailableFromToday), Name = "IX_Unavailability")]
    [Index(nameof(VehicleId), Name = "IX_VehicleID")]
    [Table("Fix.Expiry")]
    public class FixExpiry
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// CheckListId is a plain column here, with no navigation or foreign-key attribute tying it
        /// to FixCheckList in this class.
        /// </summary>
        [Column("CheckListID")]
        public int? CheckListId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? LastServiceDistance { get; set; }
        public int? LastServiceTime { get; set; }
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Distance { get; set; }
        public int? MinutesTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreationDate { get; set; }
        [Column("ServiceID")]
        public int? ServiceId { get; set; }
        /// <summary>
        /// The date type keeps only the day, so a time set on DeadLineDate or LastServiceDate is
        /// lost on save, while CreationDate and ClosureDate use datetime and keep it.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DeadLineDate { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? DistanceLimit { get; set; }
        [Column(TypeName = "date")]
        public DateTime? LastServiceDate { get; set; }
        public int? TimeLimit { get; set; }
        /// <summary>
        /// Opt1 to Opt5 are five free text slots of up to 50 characters each, and nothing in this
        /// class gives them a meaning.
        /// </summary>
        [StringLength(50)]
        public string Opt1 { get; set; }
        [StringLength(50)]
        public string Opt2 { get; set; }
        [StringLength(50)]
        public string Opt3 { get; set; }
        [StringLength(50)]
        public string Opt4 { get; set; }
        [StringLength(50)]
        public string Opt5 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ClosureDate { get; set; }
        public string ClosureNotes { get; set; }
        /// <summary>
        /// Closed is an int rather than a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        public int Closed { get; set; }
        [Column("GroupID")]
        public int? GroupId { get; set; }
        [StringLength(250)]
        public string RequestDescription { get; set; }
        public short? AdministrativeType { get; set; }
        /// <summary>
        /// Type is required and is 0 on a new object, while AdministrativeType may stay null.
        /// </summary>
        public short Type { get; set; }
        [Column("SignalVehicleID")]
        public int? SignalVehicleId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        /// <summary>Necessary to manage the fast unavailability</summary>
        public bool IsUnavailableFromToday { get; set; }
        /// <summary>Necessary to manage the inter-related expiries</summary>
        public int? NextRelatedExpiry { get; set; }
        /// <summary>Necessary to manage the duplicated import</summary>
        [MaxLength(20)]
        public byte[] ImportedHash { get; set; }
        /// <summary>Necessary to manage the deadline date for driving license</summary>
        public int? DayLimit { get; set; }
        /// <summary>Special field that's used to know if the expiry was canceled automatically and not by a human user</summary>
        public bool SystemCanceled { get; set; }

        /// <summary>
        /// GroupId, ServiceId and SignalVehicleId are nullable, so these three links are optional,
        /// while the Vehicle link below is required because VehicleId is a plain int.
        /// </summary>
        [ForeignKey(nameof(GroupId))]
        [InverseProperty("FixExpiries")]
        public virtual FixActivityGroup Group { get; set; }
        [ForeignKey(nameof(ServiceId))]
        [InverseProperty("FixExpiries")]
        public virtual FixService Service { get; set; }
        [ForeignKey(nameof(SignalVehicleId))]
        [InverseProperty("FixExpiries")]
        public virtual SignalVehicle SignalVehicle { get; set; }
        [ForeignKey(nameof(VehicleId))]
        [InverseProperty("FixExpiries")]
        public virtual Vehicle Vehicle { get; set; }
    }
}
