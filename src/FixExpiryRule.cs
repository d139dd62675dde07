/*
 * Maps one rule of the Fix.ExpiryRules table: a set of optional criteria and month offsets,
 * optionally tied to a company, plus the ExpiryAlert rows that refer to it. Nothing here evaluates
 * the rule; the class only carries its columns and relations.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Fix.ExpiryRules")]
    public class FixExpiryRule
    {
        public FixExpiryRule()
        {
            // Starting empty lets alerts be added to a new rule without a null check.
            ExpiryAlerts = new List<ExpiryAlert>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool HasMatriculationDate { get; set; }
        /// <summary>
        /// Each min and max bound in the Mttmin/Mttmax and Kwmin/Kwmax pairs is nullable, so either
        /// end of a range can be left open.
        /// </summary>
        [Column("MTTMin")]
        public int? Mttmin { get; set; }
        [Column("MTTMax")]
        public int? Mttmax { get; set; }
        [Column("CompanyID")]
        public int? CompanyId { get; set; }
        public int? FirstDueOffsetMonths { get; set; }
        public int? SubsequentIntervalMonths { get; set; }
        /// <summary>
        /// Exciseable, InspectionExempt and CarTax are nullable bytes rather than bools, so each
        /// can hold null or any value from 0 to 255.
        /// </summary>
        public byte? Exciseable { get; set; }
        public byte? InspectionExempt { get; set; }
        public byte? CarTax { get; set; }
        [Column("KWMin")]
        public int? Kwmin { get; set; }
        [Column("KWMax")]
        public int? Kwmax { get; set; }
        /// <summary>
        /// CheckListId has no navigation in this class, so a loaded rule does not carry its
        /// checklist object.
        /// </summary>
        [Column("CheckListID")]
        public int? CheckListId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string RuleType { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string MotorizationType { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string ResourceType { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string FuelType { get; set; }
        public int? RuleExpiryType { get; set; }
        public bool? IsCompanyCarTax { get; set; }

        [ForeignKey(nameof(CompanyId))]
        [InverseProperty("FixExpiryRules")]
        public virtual Company Company { get; set; }

        // Related to the ExpiryAlert.Rule relation
        [InverseProperty(nameof(ExpiryAlert.Rule))]
        public virtual ICollection<ExpiryAlert> ExpiryAlerts { get; set; }
    }
}
