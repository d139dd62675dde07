/*
 * Maps a keyless EF Core entity type for user choices: a user's ID, first and last name, order,
 * disabled flag and yards, returned by queries only.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Keyless]
    public class VwUserSelectorOption
    {
        [StringLength(100)]
        [Unicode(false)]
        public string? FirstName { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? LastName { get; set; }
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Here OrderId is nullable, so a row can have no order, unlike the service rows where
        /// OrderId is required.
        /// </summary>
        [Column("OrderID")]
        public int? OrderId { get; set; }
        public bool Disabled { get; set; }
        [Column("YardIDs")]
        public string YardIds { get; set; } = null!;
    }
}
