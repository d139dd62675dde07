/*
 * Keyless read-only row whose properties without a Column attribute, Expr1 and Expr2 among them,
 * match query columns of exactly the same name. Renaming any of them breaks the mapping.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwDeliveryExite {
    public Guid? Expr2 { get; set; }

    public int? Expr1 { get; set; }

    public int Result { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Location { get; set; }

    public int Destination { get; set; }

    [Column("GestoCampaignID")]
    public int GestoCampaignId { get; set; }

    public int Delivered { get; set; }
}
