/*
 * Maps a keyless EF Core entity type that reports costs per order, year and waste type, each row
 * pairing a budgeted and a final average cost per ton with budgeted and final yearly amounts. With
 * no key, EF Core does not track these rows and cannot save them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Keyless]
    public class VwEconomyWasteTypesYearlyCost
    {
        [Column("OrderID")]
        public int OrderId { get; set; }
        public int? Year { get; set; }
        [Column("WasteTypeID")]
        public int WasteTypeId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? WasteTypeCode { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string? WasteTypeDescription { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetAvgTonCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalAvgTonCost { get; set; }
        public int? BudgetYearlyAmount { get; set; }
        /// <summary>
        /// The final amount keeps two decimal places, while the budget amount is a whole int.
        /// </summary>
        [Column(TypeName = "numeric(38, 2)")]
        public decimal? FinalYearlyAmount { get; set; }
    }
}
