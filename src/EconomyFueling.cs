using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Rifornimento di un veicolo.
/// Questa tabella risulta legata un minimo a quella del servizio WASTE.
/// Potrebbe dunque essere spostata nel DB WASTE invece di essere spostata nel db ECONOMIA.
/// </summary>
[Table("Economy.Fueling")]
public class EconomyFueling
{
    #region Columns

    /// <summary>
    /// Identificativo univoco.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Data del rifornimento.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime FuelDate { get; set; }

    /// <summary>
    /// Codice di capitolato del mezzo.
    /// </summary>
    [StringLength(11)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// Numero identificativo dello scontrino di cassa.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? FuelNumber { get; set; }

    /// <summary>
    /// Codice identificativo del distributore di carburante.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? StationCode { get; set; }

    /// <summary>
    /// Tipologia di carburante.
    /// </summary>
    public short FuelType { get; set; }

    /// <summary>
    /// Quantità di carburante rifornita.
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// Costo unitario del rifornimento.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? UnitCost { get; set; }

    /// <summary>
    /// Riferimento al veicolo da rifornire.
    /// </summary>
    [Column("VehicleID")]
    public int VehicleId { get; set; }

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

    /// <summary>
    /// Chilometraggio del mezzo al momento del rifornimento.
    /// </summary>
    [Column("KM", TypeName = "decimal(18, 2)")]
    public decimal? Km { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento al veicolo rifornito.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("EconomyFuelings")]
    public virtual Vehicle Vehicle { get; set; } = null!;
    
    #endregion
}
