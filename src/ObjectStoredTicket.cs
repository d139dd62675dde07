/*
 * Maps the ObjectStoredTicket table, which attaches GUIDs to tickets; a Ticket may hold many
 * GUIDs, but each Id and GUID pair occurs only once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("ObjectStoredTicket")]
    [PrimaryKey(nameof(Id), nameof(ObjectGuid))]
    public class ObjectStoredTicket
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Key]
        [Column("ObjectGUID")]
        public Guid ObjectGuid { get; set; }

        /// <summary>
        /// Id is both the first key column and the foreign key to Ticket.
        /// </summary>
        [ForeignKey(nameof(Id))]
        [InverseProperty(nameof(Ticket.ObjectStoredTickets))]
        public virtual Ticket IdNavigation { get; set; }
    }
}
#pragma warning restore
#nullable restore
