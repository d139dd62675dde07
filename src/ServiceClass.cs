/*
 * Maps the ServiceClass table, a lookup row with a code, description and notes, to an EF Core
 * entity whose ServiceTypes collection lists the service types that point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("ServiceClass")]
public class ServiceClass
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Code { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Description { get; set; }

    [Unicode(false)]
    public string Notes { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    [Column("M_DataSource")]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Paired with ServiceType.ServiceClass; because ServiceClassId there is non-nullable, every
    /// service type appears in exactly one class's collection.
    /// </summary>
    [InverseProperty("ServiceClass")]
    public virtual ICollection<ServiceType> ServiceTypes { get; set; } = new List<ServiceType>();
}
