/*
 * Maps a standalone CcsBin row with no navigations, holding a serial, two RFID strings and
 * descriptive fields for one bin.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("CcsBin")]
public class CcsBin
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    public string Serial { get; set; }

    [StringLength(50)]
    public string CcsRfid { get; set; }

    [StringLength(50)]
    public string SourceRfid { get; set; }

    /// <summary>
    /// The datetime column type keeps SQL Server datetime precision rather than datetime2.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    [StringLength(2)]
    public string WasteType { get; set; }

    [StringLength(10)]
    public string Volume { get; set; }

    /// <summary>
    /// Active and Reliable are mapped NOT NULL though typed bool?, so both must be set before
    /// saving.
    /// </summary>
    [Required]
    public bool? Active { get; set; }

    [Required]
    public bool? Reliable { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }
}
