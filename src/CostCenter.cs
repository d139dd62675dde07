/*
 * Maps the CostCenter table: a code and description tied to an order through OrderId, plus the
 * services that reference the cost center.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("CostCenter")]
    public class CostCenter
    {
        public CostCenter()
        {
            Services = new List<Service>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// These strings carry no Unicode(false), so EF Core gives them its default Unicode column
        /// type, unlike the non-Unicode columns on the other entities.
        /// </summary>
        [StringLength(100)]
        public string Code { get; set; } = null!;
        [StringLength(200)]
        public string? Description { get; set; }
        [StringLength(50)]
        public string OrderCode { get; set; } = null!;
        [StringLength(200)]
        public string OrderDescription { get; set; } = null!;
        /// <summary>
        /// OrderId is the foreign key behind Order; being an int? it allows a row with no order.
        /// </summary>
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("CostCenters")]
        public virtual Order Order { get; set; } = null!;
        /// <summary>
        /// Services pairs with Service.CostCenter and stays the empty constructor list until
        /// related services are loaded.
        /// </summary>
        [InverseProperty("CostCenter")]
        public virtual ICollection<Service> Services { get; set; }
    }
}
