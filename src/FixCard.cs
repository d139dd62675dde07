/*
 * Maps a card in Fix.Card owned by one company, with code, type, serial, supplier, contract and
 * validity dates, and its history of vehicle assignments through FixCardVehicle rows.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("Fix.Card")]
[Index("CompanyId", Name = "IX:CompanyID")]
public class FixCard
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    public string Code { get; set; }

    public int CardType { get; set; }

    [StringLength(100)]
    public string SerialNumber { get; set; }

    [StringLength(100)]
    public string Supplier { get; set; }

    [StringLength(100)]
    public string Contract { get; set; }

    /// <summary>
    /// StartUseDate and ExpirationDate are non-nullable, so a card left at default(DateTime)
    /// carries year 1, which SQL datetime, starting at 1753, cannot store.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime StartUseDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ExpirationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndUseDate { get; set; }

    [Column("CompanyID")]
    public int CompanyId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FixCards")]
    public virtual Company Company { get; set; }

    [InverseProperty("Card")]
    public virtual ICollection<FixCardVehicle> FixCardVehicles { get; set; } = new List<FixCardVehicle>();
}
