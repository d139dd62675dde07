using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Rappresenta l'attrezzatura di proprietà della discarica, che può entrare a far parte dei lavori da fare.
/// </summary>
public class Equipment
{
    #region Columns

    /// <summary>
    /// Identificativo univoco.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Riferimento alla tipologia di attrezzatura.
    /// </summary>
    [Column("EquipmentTypeID")]
    public int EquipmentTypeId { get; set; }

    /// <summary>
    /// Codice dell'attrezzatura.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// Nome dell'attrezzatura.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// Data della dismissione dell'attrezzatura.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Disabled { get; set; }

    /// <summary>
    /// Nome della ditta fornitrice.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Owner { get; set; }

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
    /// Riferimento alla tipologia di rifiuto trasportabile dall'attrezzatura.
    /// </summary>
    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    /// <summary>
    /// Volume del container.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Volume { get; set; }
    
    #endregion
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento alla tipologia di attrezzatura.
    /// </summary>
    [ForeignKey("EquipmentTypeId")]
    [InverseProperty("Equipment")]
    public virtual EquipmentType EquipmentType { get; set; } = null!;

    /// <summary>
    /// Riferimento alla tipologia di rifiuto trasportabile dall'attrezzatura.
    /// </summary>
    [ForeignKey("WasteTypeId")]
    [InverseProperty("Equipment")]
    public virtual WasteType? WasteType { get; set; }

    /// <summary>
    /// Riferimento ai controlli effettuati sull'attrezzatura corrente.
    /// </summary>
    [InverseProperty("Equipment")]
    public virtual ICollection<EquipmentCheck> EquipmentChecks { get; set; } = new List<EquipmentCheck>();

    /// <summary>
    /// Riferimenti ai conducenti a cui è assegnata l'attrezzatura corrente.
    /// </summary>
    [InverseProperty("Equipment")]
    public virtual ICollection<EquipmentUser> EquipmentUsers { get; set; } = new List<EquipmentUser>();

    /// <summary>
    /// Riferimento allo smaltimento avvenuto per l'attrezzatura corrente.
    /// </summary>
    [InverseProperty("Equipment")]
    public virtual ICollection<EquipmentYard> EquipmentYards { get; set; } = new List<EquipmentYard>();

    /// <summary>
    /// Riferimenti agli ordini di servizio in cui l'attrezzatura corrente è sottoposta a lavorazione.
    /// </summary>
    [ForeignKey("EquipmentId")]
    [InverseProperty("Equipment")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
    
    #endregion
}
