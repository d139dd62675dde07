/*
 * Keyless row that pairs a date and a campaign with a count. Id maps to a 64-bit column, and DT
 * holds only the date part.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwDeliveredBinsByDate {
    [Column("ID")]
    public long Id { get; set; }

    [Column("DT", TypeName = "date")]
    public DateTime? Dt { get; set; }

    [Column("CampaignID")]
    public int? CampaignId { get; set; }

    public int? Cnt { get; set; }
}
