/*
 * Maps the YardAppointment table, where each row books a customer at a yard on a date, with a
 * contact email, notes, confirmed and deleted flags, and optional links to an account and an eco
 * access record. Yard and Customer are required relationships, because their key properties are
 * non-nullable ints. Account and EcoAccess are optional, because their keys are nullable. Each
 * navigation is bound to its key property by name and paired through InverseProperty with a
 * collection on the other entity.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("YardAppointment")]
    public class YardAppointment
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("YardID")]
        public int YardId { get; set; }
        [Column("CustomerID")]
        public int CustomerId { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        /// <summary>
        /// SQL Server datetime stores no time zone and rounds to steps of about 3 ms, so a stored
        /// time may differ slightly from the value that was set.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime AppointmentDate { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string Email { get; set; } = null!;
        [Column(TypeName = "datetime")]
        public DateTime? CreationDate { get; set; }
        public bool Confirmed { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string? SharedCode { get; set; }
        public bool Deleted { get; set; }
        [Column("AccountID")]
        public int? AccountId { get; set; }
        [Column("EcoAccessID")]
        public int? EcoAccessId { get; set; }
        /// <summary>
        /// Explicit column names are needed because the columns carry an M_ prefix and the ID
        /// suffix, which the property names drop.
        /// </summary>
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// ForeignKey names the AccountId property, not the column, so renaming that property means
        /// changing this string too.
        /// </summary>
        [ForeignKey("AccountId")]
        [InverseProperty(nameof(Account.YardAppointments))]
        public virtual Account? Account { get; set; }
        [ForeignKey("CustomerId")]
        [InverseProperty(nameof(Customer.YardAppointments))]
        public virtual Customer Customer { get; set; } = null!;
        [ForeignKey("EcoAccessId")]
        [InverseProperty(nameof(EcoAccess.YardAppointments))]
        public virtual EcoAccess? EcoAccess { get; set; }
        [ForeignKey("YardId")]
        [InverseProperty(nameof(Yard.YardAppointments))]
        public virtual Yard Yard { get; set; } = null!;
    }
}
