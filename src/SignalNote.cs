/*
 * Maps the SignalNote table: a note of up to 250 characters belonging to exactly one Order through
 * the non-nullable OrderId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalNote")]
public class SignalNote
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	[StringLength(250)]
	public string? Note { get; set; }

	[Column("OrderID")]
	public int OrderId { get; set; }

	[ForeignKey("OrderId")]
	[InverseProperty("SignalNotes")]
	public virtual Order Order { get; set; } = null!;
}
