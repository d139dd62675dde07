using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Aree geografiche secondo lo standard ARERA
/// </summary>
[Index("Code", Name = "IX_Code", IsUnique = true)]
[Table("Arera")]
public partial class Arera
{
    /// <summary>
    /// Code carries a unique index but is nullable. SQL Server unique indexes allow only one NULL
    /// unless filtered, so a second row without a code fails to insert.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Name { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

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

    /// <summary>
    /// Arera is the parent of EconomyArera and ServiceType rows. Deleting an Arera depends on how
    /// those foreign keys cascade.
    /// </summary>
    [InverseProperty("Arera")]
    public virtual ICollection<EconomyArera> EconomyAreras { get; set; } = new List<EconomyArera>();

    [InverseProperty("Arera")]
    public virtual ICollection<ServiceType> ServiceTypes { get; set; } = new List<ServiceType>();

    public Arera() { }
}
