using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Foto collegata ad una applicazione mobile per un elemento
/// </summary>
[Table("ActivityElementPicture")]
public partial class ActivityElementPicture
{
    /// <summary>
    /// A picture is tied to exactly one ActivityElement. Name and Description are varchar, so
    /// non-ASCII text depends on the column collation.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("ActivityElementID")]
    public int ActivityElementId { get; set; }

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

    [ForeignKey("ActivityElementId")]
    [InverseProperty("ActivityElementPictures")]
    public virtual ActivityElement ActivityElement { get; set; } = null!;

    public ActivityElementPicture() { }
}
