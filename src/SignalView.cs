/*
 * Maps the SignalView table, which links an Order to a signal type and an optional WasteType,
 * keyed by a Guid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalView")]
[Index("OrderId", Name = "IX_SignalView")]
[Index("OrderId", "SignalType", "WasteTypeId", Name = "IX_SignalView_2", IsUnique = true)]
public class SignalView
{
	/// <summary>
	/// The key is a Guid, not an int.
	/// </summary>
	[Key]
	[Column("ID")]
	public Guid Id { get; set; }

	[Column("OrderID")]
	public int OrderId { get; set; }

	public int SignalType { get; set; }

	[Column("WasteTypeID")]
	public int? WasteTypeId { get; set; }

	[ForeignKey("OrderId")]
	[InverseProperty("SignalViews")]
	public virtual Order Order { get; set; } = null!;

	[ForeignKey("WasteTypeId")]
	[InverseProperty("SignalViews")]
	public virtual WasteType? WasteType { get; set; }
}
