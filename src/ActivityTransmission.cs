using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Elenco degli invii di una attività a uno o più sistemi esterni
/// </summary>
[Table("ActivityTransmission")]
public partial class ActivityTransmission
{
    /// <summary>
    /// There is one row per send of an activity to one external receiver. Resending adds a row
    /// rather than updating in place.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public short Receiver { get; set; }

    /// <summary>
    /// UniqueCode has no index declared here, so uniqueness rests on how it is generated.
    /// </summary>
    public Guid UniqueCode { get; set; }

    public short Status { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Date { get; set; }

    /// <summary>
    /// LastUpdate is non-nullable datetime. It must be set explicitly, because DateTime.MinValue
    /// falls outside SQL Server's datetime range and fails on insert.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    [Column("ActivityID")]
    public int ActivityId { get; set; }

    [Unicode(false)]
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// TransmittedData is varchar(max), which holds the payload as sent.
    /// </summary>
    [Unicode(false)]
    public string? TransmittedData { get; set; }

    /// <summary>
    /// Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    /// <summary>
    /// ID Origine del dato, se il dato non viene da gestionale, ma dalla web app
    /// </summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("ActivityTransmissions")]
    public virtual Activity Activity { get; set; } = null!;

    public ActivityTransmission() { }
}
