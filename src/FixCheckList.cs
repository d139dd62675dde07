/*
 * Maps one checklist of the Fix.CheckList table for Entity Framework Core, with an optional link
 * to a Company and a collection of FixActivity entries. The attributes alone set up the mapping:
 * column names, lengths, a unique index and the relations whose other ends sit on Company and
 * FixActivity.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// The database rejects a second checklist with the same Code, which holds at most 50
    /// characters.
    /// </summary>
    [Index(nameof(Code), Name = "IX_Code", IsUnique = true)]
    [Table("Fix.CheckList")]
    public class FixCheckList
    {
        public FixCheckList()
        {
            // Starting empty lets code add activities to a new checklist without a null check.
            Activities = new List<FixActivity>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string Description { get; set; }
        public int? TimeLimit { get; set; }
        public int? DistanceLimit { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        public short CheckListType { get; set; }
        public bool OnBreak { get; set; }
        [Column("CompanyID")]
        public int? CompanyId { get; set; }
        public bool KeepOpen { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        public int? DayLimit { get; set; }
        public string DocumentName { get; set; }
        // Used to manage the Highlight of the CheckList (Plan / Planning)
        public bool? HighlightInPlanning { get; set; }

        /// <summary>
        /// The inverse is named by the string "FixCheckLists", so the compiler does not catch a
        /// rename of that collection on Company.
        /// </summary>
        [ForeignKey(nameof(CompanyId))]
        [InverseProperty("FixCheckLists")]
        public virtual Company Company { get; set; }

        // Related to the Activity.CheckList relation
        [ForeignKey("CheckListId")]
        [InverseProperty(nameof(FixActivity.CheckLists))]
        public virtual ICollection<FixActivity> Activities { get; set; }
    }
}
