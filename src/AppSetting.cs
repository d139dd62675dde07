using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Impostazioni di un modulo generico non specificato  nella tabella appsettings
/// </summary>
public partial class AppSetting
{
    /// <summary>
    /// A row with ForEntity null is generic, and otherwise it is scoped to the named entity.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// L'entita di cui è riferita l'impostazione, se null è generica
    /// </summary>
    [StringLength(200)]
    public string? ForEntity { get; set; }

    /// <summary>
    /// Impostazioni descritte exe app.config di winforms
    /// </summary>
    public string? AppSettings { get; set; }

    [InverseProperty("AppSettings")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();

    public AppSetting() { }
}
