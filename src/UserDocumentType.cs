#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>A kind of user document. Holds only its key and the navigation that the contracts name.</summary>
[Table("UserDocumentType")]
public class UserDocumentType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [ForeignKey("UserDocumentTypeId")]
    [InverseProperty("UserDocumentTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
