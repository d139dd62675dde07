/*
 * Maps one line of a service in the Fix.Service.Row table, with hours, costs, quantity, discount
 * and Iva figures. Each line belongs to a FixService and a FixActivityGroup and may name a
 * supplier garage.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Fix.Service.Row")]
    public class FixServiceRow
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        [Column("GroupID")]
        public int GroupId { get; set; }
        /// <summary>
        /// decimal(3, 1) allows two digits before the point, so Hours reaches at most 99.9, and 100
        /// does not fit.
        /// </summary>
        [Column(TypeName = "decimal(3, 1)")]
        public decimal? Hours { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? LaborCost { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? SpareCost { get; set; }
        [StringLength(4000)]
        public string Notes { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Quantity { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Cost { get; set; }
        /// <summary>
        /// Discount and Iva use decimal(4, 2), with two digits on each side of the point: 22 is
        /// stored as 22.00, while 100 or more does not fit.
        /// </summary>
        [Column(TypeName = "decimal(4, 2)")]
        public decimal Discount { get; set; }
        [Column("IVA", TypeName = "decimal(4, 2)")]
        public decimal Iva { get; set; }
        /// <summary>
        /// Supplier is the nullable key to FixGarage behind SupplierNavigation, so a row may have
        /// no supplier.
        /// </summary>
        public int? Supplier { get; set; }
        [StringLength(100)]
        public string RowDetailCode { get; set; }
        [StringLength(250)]
        public string RowDetailDescription { get; set; }
        public short RowDetailType { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? PurchaseCost { get; set; }
        [StringLength(4000)]
        public string ExtendedNotes { get; set; }
        public bool IsExtraordinary { get; set; }
        public bool IsAffectsVehicleValue { get; set; }

        /// <summary>
        /// ServiceId and GroupId are plain ints, so every row must belong to one service and one
        /// group.
        /// </summary>
        [ForeignKey(nameof(GroupId))]
        [InverseProperty("FixServiceRows")]
        public virtual FixActivityGroup Group { get; set; }
        [ForeignKey(nameof(ServiceId))]
        [InverseProperty("FixServiceRows")]
        public virtual FixService Service { get; set; }
        [ForeignKey(nameof(Supplier))]
        [InverseProperty("FixServiceRows")]
        public virtual FixGarage SupplierNavigation { get; set; }
    }
}
