/*
 * Read-only row giving a store's name and address together with a bin type and its nullable bin
 * count. Keyless means EF Core never tracks or saves these rows.
 */
namespace Aldavo.Labs.Data.YardEntities.Entities;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Keyless]
public class VwBinsForStore {
    [Column("StoreID")]
    public int StoreId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? StoreName { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? StoreCity { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? StoreStreet { get; set; }

    public int? BinCount { get; set; }

    [Column("BinTypeID")]
    public int BinTypeId { get; set; }
}
