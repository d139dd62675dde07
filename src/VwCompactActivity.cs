/*
 * Keyless flat row that joins an activity's state and dates to its order, service, planning item,
 * vehicle, trailer, device and element counts. EF Core only reads these rows, and with no key it
 * neither tracks them nor merges two rows that share an Id. Most columns are nullable, so callers
 * must handle a row that has no vehicle, trailer or device attached.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwCompactActivity {
    /// <summary>
    /// Id is a plain column here, not a key, and EF Core does not enforce that it is unique.
    /// </summary>
    [Column("ID")]
    public int Id { get; set; }

    public int ActivityState { get; set; }

    public int ActivityWarning { get; set; }

    public bool? Started { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ReferenceDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ExecutionDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    public bool Canceled { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("ServiceID")]
    public int? ServiceId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ServiceCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? ServiceDescription { get; set; }

    [Column("PlanningItemID")]
    public int? PlanningItemId { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string? ExternalWorkCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PlannedStartDate { get; set; }

    /// <summary>
    /// With no Column attribute, the column name comes from the property name exactly as written,
    /// PlannedEndtDate. Renaming the property changes which column is read.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? PlannedEndtDate { get; set; }

    /// <summary>
    /// Comuni and Operatori have no length limit and no Unicode(false), so they map to max-length
    /// Unicode strings.
    /// </summary>
    public string? Comuni { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? VehiclePlate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? VehicleCode { get; set; }

    [Column("TrailerID")]
    public int? TrailerId { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? TrailerPlate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? TrailerCode { get; set; }

    public string? Operatori { get; set; }

    [Column("DeviceID")]
    public int? DeviceId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DeviceName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? DeviceTipology { get; set; }

    [Column("DeviceSN")]
    [StringLength(50)]
    [Unicode(false)]
    public string? DeviceSn { get; set; }

    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// The element counts are nullable, so null must be told apart from zero.
    /// </summary>
    public int? TotalElement { get; set; }

    public int? TotalActivityElements { get; set; }

    public int? ExitedElement { get; set; }

    public int? TotalVirtualElement { get; set; }

    public int? TotalExitedVirtualElement { get; set; }

    [Column("YardID")]
    public int? YardId { get; set; }
}
