/*
 * Maps the __CitiesSumups table, one row per city keyed by its string Code, with a population and
 * a coordinate pair.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("__CitiesSumups")]
public class CitiesSumup
{
    /// <summary>
    /// Precision(0) stores whole seconds with no fraction.
    /// </summary>
    [Precision(0)]
    public DateTime CurrentDate { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    [Key]
    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; }

    public int Population { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }
}
