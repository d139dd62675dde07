/*
 * Maps the Estate table: a customer's property with address parts, sizes, classification bytes,
 * import markers and a Disabled flag, linked to bins, documents, missions, accesses and signals.
 * Almost every text column is varchar through Unicode(false). The Index attributes declare one
 * index on Disabled and three composite ones.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Estate")]
[Index("Disabled", Name = "IX_Disabled")]
[Index("City", "EstateType", Name = "nci_msft_1_Estate_259977E7FB4ED95310398DC12BD50F6E")]
[Index("MDataOriginalId", "MDataSource", Name = "nci_msft_1_Estate_291ACA6F02B4D1E7CF71D9C541C90A3F")]
[Index("EstateType", "State", "Pertinence", Name = "nci_msft_1_Estate_46E9A1FC12DF09A3B7720544CFFC2073")]
public class Estate
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CustomerID")]
    public int CustomerId { get; set; }

    [Column("CensusItemID")]
    public int? CensusItemId { get; set; }

    public int Mq { get; set; }

    public int Members { get; set; }

    /// <summary>
    /// Without StringLength this maps to varchar(max); Notes below is the same.
    /// </summary>
    [Unicode(false)]
    public string Info { get; set; }

    /// <summary>
    /// Unicode(false) makes this varchar, so characters outside the database code page may not be
    /// kept as written.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string City { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Number { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Subnumber { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Locality { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string Cap { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Prov { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Zone { get; set; }

    public int Destination { get; set; }

    /// <summary>
    /// Address is its own varchar(464) column; nothing in this class builds it from City, Street or
    /// Number.
    /// </summary>
    [StringLength(464)]
    [Unicode(false)]
    public string Address { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SignDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string CodeComune { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string UserCode { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Category { get; set; }

    [Unicode(false)]
    public string Notes { get; set; }

    public bool Pertinence { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Optional1 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Optional2 { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Optional3 { get; set; }

    /// <summary>
    /// byte maps to tinyint, so EstateType and State hold 0 to 255.
    /// </summary>
    public byte EstateType { get; set; }

    /// <summary>
    /// MDataSource and MDataOriginalId share one composite index, with MDataOriginalId first.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    public byte State { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StateStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string ExternalCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string StreetCode { get; set; }

    public bool Disabled { get; set; }

    /// <summary>
    /// Collections start as empty lists, so a new Estate can gain related rows without a null
    /// check.
    /// </summary>
    [InverseProperty("Estate")]
    public virtual ICollection<BinEstate> BinEstates { get; set; } = new List<BinEstate>();

    [ForeignKey("CensusItemId")]
    [InverseProperty("Estates")]
    public virtual CensusItem CensusItem { get; set; }

    /// <summary>
    /// The foreign key here is the string CodeComune, so the Comuni key it points at is text; the
    /// Navigation suffix keeps the name apart from the CodeComune property.
    /// </summary>
    [ForeignKey("CodeComune")]
    [InverseProperty("Estates")]
    public virtual Comuni CodeComuneNavigation { get; set; }

    [ForeignKey("CustomerId")]
    [InverseProperty("Estates")]
    public virtual Customer Customer { get; set; }

    /// <summary>
    /// ForeignKey on a collection, paired with Estates on Document, maps a many-to-many link
    /// through a join table whose column back to Estate is EstateId; Missions below works the same
    /// way.
    /// </summary>
    [ForeignKey("EstateId")]
    [InverseProperty("Estates")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    [InverseProperty("Estate")]
    public virtual ICollection<EcoAccess> EcoAccesses { get; set; } = new List<EcoAccess>();

    [ForeignKey("EstateId")]
    [InverseProperty("Estates")]
    public virtual ICollection<Mission> Missions { get; set; } = new List<Mission>();

    [InverseProperty("Estate")]
    public virtual ICollection<SignalRequest> SignalRequests { get; set; } = new List<SignalRequest>();

    [InverseProperty("Estate")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();
}
