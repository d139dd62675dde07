using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Dati supplementari dell'associazione di una attività a più utenti
/// </summary>
[PrimaryKey("ActivityId", "UserId")]
[Table("ActivityUser")]
[Index("ActUserExecutionDate", Name = "IX_ActivityUserExecutionDateInclude")]
[Index("ActUserExecutionDate", Name = "nci_msft_1_ActivityUser_670BEB6E2A495A3E50BB384CF327AE7A")]
public partial class ActivityUser
{
    /// <summary>
    /// The key is composite (ActivityId, UserId), so a user appears at most once per activity.
    /// </summary>
    [Key]
    [Column("ActivityID")]
    public int ActivityId { get; set; }

    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    /// <summary>
    /// Two indexes cover the same ActUserExecutionDate column. Dropping one in the model drops it
    /// from migrations.
    /// </summary>
    public int? SortOrder { get; set; }

    /// <summary>
    /// Numero di ore da sottrarre al tempo di esecuzione della attività per il tutor
    /// </summary>
    [Column(TypeName = "decimal(6, 2)")]
    public decimal? HoursToSubtract { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Addendum { get; set; }

    /// <summary>
    /// Per Attività svolta da operatore di società terza: indica la data dalla quale l'operatore esegue la propria parte di attività
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ActUserExecutionDate { get; set; }

    /// <summary>
    /// Per Attività svolta da operatore di società terza: indica la data di fine dell'operatore esegue la propria parte di attività
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ActUserEndDate { get; set; }

    /// <summary>
    /// Ore di lavoro: popolato finita la prestazione partendo dalla data/ora di inizio della prestazione e alla data/ora di fine
    /// </summary>
    public double? WorkedHours { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("ActivityUsers")]
    public virtual Activity Activity { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("ActivityUsers")]
    public virtual User User { get; set; } = null!;

    public ActivityUser() { }
}
