/*
 * Maps a keyless EF Core entity type for bins, each row giving a bin's codes, bin type, optional
 * census item, RFID tag, coordinates and address under one order. Without a key, these rows are
 * read through queries only and are never saved back.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Keyless]
    public class VwServiceBin
    {
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? ServiceCode { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? SerialNumber { get; set; }
        [Column("BinTypeID")]
        public int BinTypeId { get; set; }
        [Column("CensusItemID")]
        public int? CensusItemId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Rfid { get; set; }
        /// <summary>
        /// Latitude and longitude are separate nullable doubles, so code that needs a position
        /// should check both for null.
        /// </summary>
        public double? Lat { get; set; }
        public double? Lon { get; set; }
        [StringLength(227)]
        [Unicode(false)]
        public string? Address { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
    }
}
