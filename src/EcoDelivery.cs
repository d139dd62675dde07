using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Conferimento di un ecocentro.
/// </summary>
[Table("EcoDelivery")]
public class EcoDelivery
{
    #region Columns

    /// <summary>
    /// Identificativo univoco.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Tipologia di rifiuto.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? WasteType { get; set; }

    /// <summary>
    /// Quantità associata allo smaltimento del rifiuto (serve principalmente per i cestini sui marciapiedi).
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// Note.
    /// </summary>
    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// Riferimento all'ingresso di cassa.
    /// </summary>
    [Column("EcoAccessID")]
    public int EcoAccessId { get; set; }

    /// <summary>
    /// Peso del conferimento. Se l'ingresso di cassa riguarda un cittadino privato, questo campo potrebbe coincidere con RifiutoQta.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Weight { get; set; }

    /// <summary>
    /// Qualità del conferimento, ovvero se il rifiuto conferito è da classificarsi come indifferenziato oppure differenziato.
    /// </summary>
    public int Quality { get; set; }

    /// <summary>
    /// Colonna popolata integralmente dalle operazioni di ELT.
    /// Serve principalmente per le statistiche.
    /// </summary>
    [StringLength(50)]
    public string? RifiutoQta { get; set; }

    /// <summary>
    /// Unità di misura associata al peso del rifiuto.
    /// </summary>
    [StringLength(50)]
    public string? RifiutoUdM { get; set; }
    
    /// <summary>
    /// Colonna utilizzata dalla procedura di Mappatura per tenere traccia di quali record sono stati aggiunti nel db esposto all'applicazione web.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    /// <summary>
    /// Colonna utilizzata dalla procedura di Mappatura per tenere traccia di quali record sono stati aggiunti nel db esposto all'applicazione web.
    /// </summary>
    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }
    
    #endregion
    
    #region Navigation Proeprties

    /// <summary>
    /// Riferimento all'ingresso di cassa.
    /// </summary>
    [ForeignKey("EcoAccessId")]
    [InverseProperty("EcoDeliveries")]
    public virtual EcoAccess EcoAccess { get; set; } = null!;
    
    #endregion
}
