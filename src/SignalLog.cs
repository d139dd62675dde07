/*
 * Maps one row of the SignalLog table: a change record for a Signal that stores old and new values
 * of signal state, planning state, priority and closure date, flags system entries, and may link
 * to an Account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalLog")]
public class SignalLog
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	[Column("SignalID")]
	public int SignalId { get; set; }

	/// <summary>
	/// TypeName pins the store type to datetime rather than the provider's default mapping for
	/// DateTime.
	/// </summary>
	[Column(TypeName = "datetime")]
	public DateTime DateTime { get; set; }

	public int? OldSignalState { get; set; }

	public int? NewSignalState { get; set; }

	[Column("AccountID")]
	public int? AccountId { get; set; }

	/// <summary>
	/// Non-Unicode column with no StringLength, so the model sets no size limit on Notes.
	/// </summary>
	[Unicode(false)]
	public string? Notes { get; set; }

	public bool SystemEntry { get; set; }

	public int? OldPlanningState { get; set; }

	public int? NewPlanningState { get; set; }

	public int? OldPriority { get; set; }

	public int? NewPriority { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? OldClosureDate { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? NewClosureDate { get; set; }

	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	[ForeignKey("AccountId")]
	[InverseProperty("SignalLogs")]
	public virtual Account? Account { get; set; }

	/// <summary>
	/// Required link, since SignalId is not nullable; null! only silences the compiler, and the
	/// value stays null until EF loads or sets it.
	/// </summary>
	[ForeignKey("SignalId")]
	[InverseProperty("SignalLogs")]
	public virtual Signal Signal { get; set; } = null!;
}
