/*
 * Maps the SignalRequest table: a request stamped with CreationDate, tied to a required Account
 * and Order, carrying contact fields and a fee flag, and optionally linked to a Customer, an
 * Estate and a Signal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalRequest")]
public class SignalRequest
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime CreationDate { get; set; }

	[Column("AccountID")]
	public int AccountId { get; set; }

	[Column("OrderID")]
	public int OrderId { get; set; }

	/// <summary>
	/// CustomerId, EstateId and SignalId are nullable, so these three navigations are optional and
	/// a request can be stored before any Signal is linked.
	/// </summary>
	[Column("CustomerID")]
	public int? CustomerId { get; set; }

	[Column("EstateID")]
	public int? EstateId { get; set; }

	[StringLength(64)]
	public string? FirstName { get; set; }

	[StringLength(64)]
	public string? LastName { get; set; }

	[StringLength(24)]
	public string? FiscalCode { get; set; }

	[StringLength(24)]
	public string? Phone { get; set; }

	[StringLength(64)]
	public string? Email { get; set; }

	/// <summary>
	/// The explicit name keeps the column as ForAFee, while the property is spelled ForAfee.
	/// </summary>
	[Column("ForAFee")]
	public bool ForAfee { get; set; }

	[Column("SignalID")]
	public int? SignalId { get; set; }

	/// <summary>
	/// Stored as a byte, so only values 0 to 255 fit.
	/// </summary>
	public byte Origin { get; set; }

	[ForeignKey("AccountId")]
	[InverseProperty("SignalRequests")]
	public virtual Account Account { get; set; } = null!;

	[ForeignKey("CustomerId")]
	[InverseProperty("SignalRequests")]
	public virtual Customer? Customer { get; set; }

	[ForeignKey("EstateId")]
	[InverseProperty("SignalRequests")]
	public virtual Estate? Estate { get; set; }

	[ForeignKey("OrderId")]
	[InverseProperty("SignalRequests")]
	public virtual Order Order { get; set; } = null!;

	[ForeignKey("SignalId")]
	[InverseProperty("SignalRequests")]
	public virtual Signal? Signal { get; set; }
}
