using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Ingresso di cassa.
/// Rappresenta l'utente che effettua il conferimento dei rifiuti presso l'ecocentro.
/// L'ingresso si suddivide in due tipologie:
///  - il cittadino passa per la pesa ponte, dunque sa già a quali aree/materiali portare i rifiuti
///  - il cittadino non passa per la pesa ponte, dunque ci pensano gli operatori a calcolare il peso e a stabilire dove devono essere conferiti i materiali
/// </summary>
[Table("EcoAccess")]
[Index("AccessDate", Name = "IX_AccessDate", AllDescending = true)]
[Index("Imei", Name = "IX_Imei")]
public class EcoAccess
{
    #region Columns
    
    /// <summary>
    /// Identificativo univoco.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Data dell'ingresso di cassa.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime AccessDate { get; set; }

    /// <summary>
    /// Note.
    /// </summary>
    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// Riferimento all'ecocentro presso il quale è avvenuto l'ingresso di cassa.
    /// </summary>
    [Column("EcocentroID")]
    public int EcocentroId { get; set; }

    /// <summary>
    /// Riferimento all'azienda per la quale l'ingresso di cassa è stato registrato.
    /// </summary>
    [Column("EstateID")]
    public int? EstateId { get; set; }

    /// <summary>
    /// Operatore in servizio alla pesa che ha registrato l'ingresso di cassa.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Operator { get; set; }

    /// <summary>
    /// Cittadino (se viene compilato manualmente) che ha effettuato l'ingresso di cassa.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Person { get; set; }

    /// <summary>
    /// Codice IMEI del dispositivo che ha registrato l'ingresso di cassa.
    /// </summary>
    [Column("IMEI")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Imei { get; set; }

    /// <summary>
    /// Identificativo dell'ingresso di cassa che è stato caricato sul sistema remoto.
    /// </summary>
    [Column("RemoteID")]
    [StringLength(250)]
    [Unicode(false)]
    public string? RemoteId { get; set; }

    /// <summary>
    /// Nome del cittadino che ha effettuato il conferimento.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? FirstName { get; set; }

    /// <summary>
    /// Cognome del cittadino che ha effettuato il conferimento.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? LastName { get; set; }

    /// <summary>
    /// Codice fiscale del cittadino che ha effetuato il conferimento.
    /// </summary>
    [Column("CF")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Cf { get; set; }

    /// <summary>
    /// Via.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Street { get; set; }

    /// <summary>
    /// Numero.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Number { get; set; }

    /// <summary>
    /// Sottoparte del numero civico (es: 1A/BIS).
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? SubNumber { get; set; }

    /// <summary>
    /// Città.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? City { get; set; }

    /// <summary>
    /// Località.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string? Locality { get; set; }

    /// <summary>
    /// Destinazione d'uso dei rifiuti raccolti.
    /// </summary>
    public int Destination { get; set; }

    /// <summary>
    /// Identificativo della tessera a cui se sottratto il credito scalare il valore dalla tessera.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string? Ecocard { get; set; }

    /// <summary>
    /// Targa del veicolo su cui sono stati caricati i rifiuti.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string? Plate { get; set; }

    /// <summary>
    /// Codice identificativo del cittadino che consegna i rifiuti per conto di un privato/amministratore di condominio.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? ConferrerCode { get; set; }
    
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
    
    #region Navigation Properties

    /// <summary>
    /// Riferimento all'ecocentro per il quale è avvenuto l'ingresso di cassa.
    /// </summary>
    [ForeignKey("EcocentroId")]
    [InverseProperty("EcoAccesses")]
    public virtual Yard Ecocentro { get; set; } = null!;

    /// <summary>
    /// Riferimento all'azienda che ha effetuato l'ingresso di cassa (se non viene compilato il campo cittadino).
    /// </summary>
    [ForeignKey("EstateId")]
    [InverseProperty("EcoAccesses")]
    public virtual Estate? Estate { get; set; }

    /// <summary>
    /// Riferimento ai conferimenti eseguiti durante l'ingresso di cassa corrente.
    /// </summary>
    [InverseProperty("EcoAccess")]
    public virtual ICollection<EcoDelivery> EcoDeliveries { get; set; } = new List<EcoDelivery>();

    /// <summary>
    /// Riferimento all'appuntamento da cui deriva l'ingresso di cassa corrente.
    /// </summary>
    [InverseProperty("EcoAccess")]
    public virtual ICollection<YardAppointment> YardAppointments { get; set; } = new List<YardAppointment>();
    
    #endregion
}
