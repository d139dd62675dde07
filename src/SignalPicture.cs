/*
 * Maps the SignalPicture table, holding a non-Unicode name and description for a picture that
 * belongs to one Signal, plus the M_DataSource and M_DataOriginalID columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalPicture")]
public class SignalPicture
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	/// <summary>
	/// StringLength sizes the column at 100 characters in the model.
	/// </summary>
	[StringLength(100)]
	[Unicode(false)]
	public string? Name { get; set; }

	[StringLength(250)]
	[Unicode(false)]
	public string? Description { get; set; }

	[Column("SignalID")]
	public int SignalId { get; set; }

	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	/// <summary>
	/// Non-nullable SignalId makes this a required relationship paired with Signal.SignalPictures.
	/// </summary>
	[ForeignKey("SignalId")]
	[InverseProperty("SignalPictures")]
	public virtual Signal Signal { get; set; } = null!;
}
