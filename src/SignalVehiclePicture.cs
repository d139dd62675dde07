/*
 * Maps the SignalVehiclePicture table, holding a non-Unicode name and description for a picture
 * attached to one SignalVehicle, plus the M_DataSource and M_DataOriginalID columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalVehiclePicture")]
public class SignalVehiclePicture
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	[StringLength(100)]
	[Unicode(false)]
	public string? Name { get; set; }

	[StringLength(250)]
	[Unicode(false)]
	public string? Description { get; set; }

	[Column("SignalVehicleID")]
	public int SignalVehicleId { get; set; }

	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	/// <summary>
	/// Required relationship, because SignalVehicleId is not nullable; it pairs with the
	/// SignalVehiclePictures collection on SignalVehicle.
	/// </summary>
	[ForeignKey("SignalVehicleId")]
	[InverseProperty("SignalVehiclePictures")]
	public virtual SignalVehicle SignalVehicle { get; set; } = null!;
}
