/*
 * Maps a row of timestamped aggregate totals to the table __AldavoSumups. It holds only integer
 * counts and sums, and has no navigations to other entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("__AldavoSumups")]
public class AldavoSumup
{
    /// <summary>
    /// The timestamp is the whole primary key. Precision(0) stores it without fractional seconds,
    /// so two rows written within the same second collide on the key.
    /// </summary>
    [Key]
    [Precision(0)]
    public DateTime CurrentDate { get; set; }

    public int ComuniCount { get; set; }

    public int PopulationSum { get; set; }

    public int EstatesSum { get; set; }

    public int VechiclesSum { get; set; }

    public int UsersSum { get; set; }

    public int ActivitiesSum { get; set; }

    public int BinEmptyingsSum { get; set; }

    public int SignalsSum { get; set; }

    public int EcoAccessSum { get; set; }

    public int SnapsSum { get; set; }
}
