/*
 * Maps the Job table for Entity Framework Core through attributes on a plain entity class. Besides
 * its own columns, a Job is the target of three separate foreign keys from Service, and it links
 * to User many-to-many. The nullable context is off for the whole file, so EF Core treats every
 * string property as an optional column.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Job")]
    public class Job
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string Description { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// InverseProperty pairs each collection with one of Service's three Job navigations;
        /// without it EF Core could not tell the three relationships apart.
        /// </summary>
        [InverseProperty(nameof(Service.OperatorJob1Navigation))]
        public virtual ICollection<Service> ServiceOperatorJob1Navigations { get; set; } = new List<Service>();
        [InverseProperty(nameof(Service.OperatorJob2Navigation))]
        public virtual ICollection<Service> ServiceOperatorJob2Navigations { get; set; } = new List<Service>();
        [InverseProperty(nameof(Service.OperatorJob3Navigation))]
        public virtual ICollection<Service> ServiceOperatorJob3Navigations { get; set; } = new List<Service>();
        /// <summary>
        /// JobId names the join table's column that points back to Job.
        /// </summary>
        [ForeignKey("JobId")]
        [InverseProperty(nameof(User.Jobs))]
        public virtual ICollection<User> Users { get; set; } = new List<User>();
    }
}
#pragma warning restore
#nullable restore
