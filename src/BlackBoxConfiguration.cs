using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Configurazioni delle BlackBox
/// </summary>
[Table("BlackBoxConfiguration")]
public partial class BlackBoxConfiguration
{
    /// <summary>
    /// A configuration can be shared by many devices, so editing it affects all linked devices.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Manufacturer { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Model { get; set; }

    public int InstallationType { get; set; }

    /// <summary>
    /// JSON della configurazione
    /// </summary>
    [Unicode(false)]
    public string? Configuration { get; set; }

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

    [InverseProperty("BlackBoxConfiguration")]
    public virtual ICollection<Device> Devices { get; set; } = new List<Device>();

    public BlackBoxConfiguration() { }
}
