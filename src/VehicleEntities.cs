/*
 * Maps five vehicle tables to Entity Framework Core entities using data annotations only. Each
 * class links to Vehicle through a VehicleID foreign key, and its InverseProperty names the
 * collection on the Vehicle side. Calendar entries may have no vehicle, while device, history,
 * insurance and odometer rows require one. Device, history and odometer rows use composite keys,
 * with a class-level PrimaryKey attribute fixing the order of the key columns. StringLength and
 * Unicode(false) set the non-Unicode column types that EF expects, such as 250 characters for
 * calendar notes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable CS1591

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The index leads with StartDate and EndDate, so date-range filters can use it before
    /// narrowing by vehicle.
    /// </summary>
    [Index("StartDate", "EndDate", "VehicleId", Name = "IX_VehicleCalendarDates")]
    [Table("VehicleCalendar")]
    public class VehicleCalendar
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [Unicode(false)]
        [StringLength(250)]
        public string Notes { get; set; } = null!;

        [Column(TypeName = "datetime")]
        public DateTime StartDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }

        [Column("VehicleID")]
        public int? VehicleId { get; set; }

        [Unicode(false)]
        [StringLength(50)]
        public string? Kind { get; set; }

        [Column("M_DataSource")]
        [Unicode(false)]
        [StringLength(50)]
        public string? MDataSource { get; set; }

        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("VehicleId")]
        [InverseProperty("VehicleCalendars")]
        public virtual Vehicle? Vehicle { get; set; }
    }

    /// <summary>
    /// The key order is DeviceId, VehicleId, StartDate, so the same device and vehicle pair can
    /// repeat with different start dates.
    /// </summary>
    [PrimaryKey("DeviceId", "VehicleId", "StartDate")]
    [Table("VehicleDevice")]
    public class VehicleDevice
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }

        [Key]
        [Column("VehicleID")]
        public int VehicleId { get; set; }

        [Key]
        [Column(TypeName = "datetime")]
        public DateTime StartDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }

        [Unicode(false)]
        public string Notes { get; set; } = null!;

        [Unicode(false)]
        [StringLength(4000)]
        public string? EndNotes { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("VehicleDevices")]
        public virtual Device Device { get; set; } = null!;

        [ForeignKey("VehicleId")]
        [InverseProperty("VehicleDevices")]
        public virtual Vehicle Vehicle { get; set; } = null!;
    }

    /// <summary>
    /// The key is the change time plus the vehicle, so a vehicle can hold only one history row per
    /// exact DateTime value.
    /// </summary>
    [PrimaryKey("DateTime", "VehicleId")]
    [Table("VehicleHistory")]
    public class VehicleHistory
    {
        [Key]
        public DateTime DateTime { get; set; }

        [Key]
        [Column("VehicleID")]
        public int VehicleId { get; set; }

        /// <summary>
        /// Old values are nullable while new ones are required, so a row can record a new state
        /// with no prior value.
        /// </summary>
        public short? OldVehicleState { get; set; }

        public short NewVehicleState { get; set; }

        public bool? OldPlannable { get; set; }

        public bool NewPlannable { get; set; }

        [ForeignKey("VehicleId")]
        [InverseProperty("VehicleHistories")]
        public virtual Vehicle Vehicle { get; set; } = null!;
    }

    [Table("VehicleInsurance")]
    public class VehicleInsurance
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime StartDate { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime EndDate { get; set; }

        [Column("VehicleID")]
        public int VehicleId { get; set; }

        [Unicode(false)]
        [StringLength(50)]
        public string Issuer { get; set; } = null!;

        [Unicode(false)]
        [StringLength(100)]
        public string Policy { get; set; } = null!;

        [Unicode(false)]
        [StringLength(100)]
        public string Coverage { get; set; } = null!;

        [Column("M_DataSource")]
        [Unicode(false)]
        [StringLength(50)]
        public string? MDataSource { get; set; }

        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("VehicleId")]
        [InverseProperty("VehicleInsurances")]
        public virtual Vehicle Vehicle { get; set; } = null!;
    }

    [PrimaryKey("VehicleId", "Timestamp")]
    [Table("VehicleOdometer")]
    [Index("VehicleId", "Timestamp", Name = "IX_VehicleOdometer", IsDescending = new[] { false, true }, IsUnique = true)]
    public class VehicleOdometer
    {
        [Key]
        [Column("VehicleID")]
        public int VehicleId { get; set; }

        // InsertDate is not part of the key; only Timestamp decides uniqueness per vehicle.
        [Column(TypeName = "datetime")]
        public DateTime InsertDate { get; set; }

        [Key]
        [Column(TypeName = "datetime")]
        public DateTime Timestamp { get; set; }

        public byte Origin { get; set; }

        [Column("AccountID")]
        public int AccountId { get; set; }

        // numeric(18, 2) holds up to 16 integer digits and two decimals, for example 1234567.89.
        [Column(TypeName = "numeric(18, 2)")]
        public decimal Distance { get; set; }

        [Column(TypeName = "numeric(18, 2)")]
        public decimal Hours { get; set; }

        [ForeignKey("AccountId")]
        [InverseProperty("VehicleOdometers")]
        public virtual Account Account { get; set; } = null!;

        [ForeignKey("VehicleId")]
        [InverseProperty("VehicleOdometers")]
        public virtual Vehicle Vehicle { get; set; } = null!;
    }
}
