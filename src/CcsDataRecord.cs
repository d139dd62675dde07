/*
 * Maps one event record with a source id, numeric source and record type, a timestamp, a position,
 * bin and truck codes, plus export fields. It has no navigations, so any link to bins or vehicles
 * exists only as matching string values such as BinCode and TruckCode.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("CcsDataRecord")]
public class CcsDataRecord
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("SourceID")]
    public int SourceId { get; set; }

    public int Source { get; set; }

    public int RecordType { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime EventDate { get; set; }

    [StringLength(4)]
    public string Progressive { get; set; }

    [StringLength(2)]
    public string Antenna { get; set; }

    [StringLength(20)]
    public string TruckCode { get; set; }

    [StringLength(5)]
    public string SwVersion { get; set; }

    /// <summary>
    /// Lat and Lon are plain doubles rather than a geometry, unlike CensusItem.Position.
    /// </summary>
    public double Lat { get; set; }

    public double Lon { get; set; }

    [StringLength(50)]
    public string SourceBinCode { get; set; }

    [StringLength(16)]
    public string BinCode { get; set; }

    [StringLength(2)]
    public string WasteTypeCode { get; set; }

    [StringLength(2)]
    public string CityCode { get; set; }

    public int EmptyingSubtype { get; set; }

    public int ValidationResult { get; set; }

    /// <summary>
    /// ExportDate is the only nullable date in this entity, while EventDate must always hold a
    /// value.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? ExportDate { get; set; }

    [StringLength(100)]
    public string FileName { get; set; }

    [StringLength(10)]
    public string Diagnostic { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }
}
