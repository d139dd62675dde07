/*
 * Maps one row of the VehicleOnBoardRegister table: a coded check for one vehicle, with nullable
 * flags per onboard document or device and creation and last-update audit fields. The Account and
 * Vehicle navigations join the row through AccountId and VehicleId.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("VehicleOnBoardRegister")]
public class VehicleOnBoardRegister {
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    public string Code { get; set; } = null!;

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [StringLength(50)]
    public string? VerifierName { get; set; }

    /// <summary>
    /// SQL Server datetime starts at year 1753, so leaving this or LastUpdate at the default
    /// DateTime makes the save fail.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    [Column("AccountID")]
    public int AccountId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    [Column("LastUpdateAccountID")]
    public int LastUpdateAccountId { get; set; }

    /// <summary>
    /// Stored as date, so any time of day is dropped.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime RegistrationDate { get; set; }

    /// <summary>
    /// Each flag below has three states, and null must be handled apart from false.
    /// </summary>
    public bool? RegistrationCertificate { get; set; }

    public bool? OwnershipCertificate { get; set; }

    public bool? Insurance { get; set; }

    public bool? WasteTransportAuthorization { get; set; }

    public bool? TachographServiced { get; set; }

    public bool? GasCylinderServiced { get; set; }

    public bool? CraneCheckMemo { get; set; }

    public bool? UseAndMaintenanceManual { get; set; }

    public bool? UseAndMaintenanceToolManual { get; set; }

    public bool? FirstAidKit { get; set; }

    [Column("CIDModule")]
    public bool? Cidmodule { get; set; }

    /// <summary>
    /// The navigations stay null until EF Core loads them, for example through Include.
    /// </summary>
    [ForeignKey("AccountId")]
    [InverseProperty("VehicleOnBoardRegisters")]
    public virtual Account Account { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOnBoardRegisters")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
