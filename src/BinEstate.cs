/*
 * Maps the BinEstate table, which records that a Bin was associated with an Estate from
 * AssociationDate and, once RemoveDate is set, until that date; the Bin and Estate navigation
 * properties resolve the two foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// Attività dei Bins
/// </summary>
[PrimaryKey("BinId", "EstateId", "AssociationDate")]
[Table("BinEstate")]
[Index("LastUpdate", Name = "IX_LastUpdate")]
[Index("EstateId", "RemoveDate", Name = "nci_msft_1_BinEstate_30B4E61C79F8A96F6DB759B3A9F0F9FD")]
public partial class BinEstate
{
    [Key]
    [Column("BinID")]
    public int BinId { get; set; }

    [Key]
    [Column("EstateID")]
    public int EstateId { get; set; }

    /// <summary>
    /// AssociationDate is the third part of the composite key, so one bin can be linked to the same
    /// estate more than once if the dates differ.
    /// </summary>
    [Key]
    [Column(TypeName = "datetime")]
    public DateTime AssociationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? RemoveDate { get; set; }

    [Required]
    public bool? Reliable { get; set; }

    [StringLength(4000)]
    public string? StartNotes { get; set; }

    [StringLength(4000)]
    public string? EndNotes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastUpdate { get; set; }

    [ForeignKey("BinId")]
    [InverseProperty("BinEstates")]
    public virtual Bin Bin { get; set; } = null!;

    [ForeignKey("EstateId")]
    [InverseProperty("BinEstates")]
    public virtual Estate Estate { get; set; } = null!;

    public BinEstate() { }
}
