/*
 * Maps the Mission table, the hub of this group of entities. It references CensusItem twice, plus
 * Device and Survey, and owns pictures and signatures through their MissionId keys. It also links
 * to Estate and Operator many-to-many. Only CensusItemId is a non-nullable key, so it alone makes
 * its relationship required, and the other references may stay empty. Date columns use the SQL
 * Server datetime type rather than EF Core's default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
#pragma warning disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    /// <summary>
    /// Column order in each index follows the nameof list, so the first index serves lookups by
    /// Status alone or by Status with ProposalDate, but not by ProposalDate alone.
    /// </summary>
    [Table("Mission")]
    [Index(nameof(Status), nameof(ProposalDate), Name = "IX_Status_ProposalDate")]
    [Index(nameof(ExecDate), nameof(DeviceId), Name = "nci_msft_1_Mission_E6038243393F283963B79FC434862E9C")]
    public class Mission
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ExecDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ProposalDate { get; set; }
        [Column("CensusItemID")]
        public int CensusItemId { get; set; }
        public int ActivityType { get; set; }
        public int Result { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        public int Status { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }
        [Unicode(false)]
        public string OperatorNotes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastDownloadDate { get; set; }
        [Column("DeviceID")]
        public int? DeviceId { get; set; }
        /// <summary>
        /// Without StringLength, Notes, OperatorNotes, Json and SurveyResult map to unbounded
        /// non-Unicode text.
        /// </summary>
        [Unicode(false)]
        public string Json { get; set; }
        [Column("BinsCensusItemID")]
        public int? BinsCensusItemId { get; set; }
        [Column("PreviousMissionID")]
        public int? PreviousMissionId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        [Column("SurveyID")]
        public int? SurveyId { get; set; }
        [Unicode(false)]
        public string SurveyResult { get; set; }

        /// <summary>
        /// Two foreign keys point at CensusItem, so each navigation names its inverse collection;
        /// dropping either InverseProperty leaves EF Core unable to pair them.
        /// </summary>
        [ForeignKey(nameof(BinsCensusItemId))]
        [InverseProperty(nameof(CensusItem.MissionBinsCensusItems))]
        public virtual CensusItem BinsCensusItem { get; set; }
        [ForeignKey(nameof(CensusItemId))]
        [InverseProperty(nameof(CensusItem.MissionCensusItems))]
        public virtual CensusItem CensusItem { get; set; }
        [ForeignKey(nameof(DeviceId))]
        [InverseProperty(nameof(Device.Missions))]
        public virtual Device Device { get; set; }
        [ForeignKey(nameof(SurveyId))]
        [InverseProperty(nameof(Survey.Missions))]
        public virtual Survey Survey { get; set; }
        [InverseProperty(nameof(MissionPicture.Mission))]
        public virtual ICollection<MissionPicture> MissionPictures { get; set; } = new List<MissionPicture>();
        [InverseProperty(nameof(MissionSign.Mission))]
        public virtual ICollection<MissionSign> MissionSigns { get; set; } = new List<MissionSign>();

        /// <summary>
        /// MissionId names the Mission side of each join, and Operator.Missions supplies OperatorId
        /// for the other side of the Mission–Operator join.
        /// </summary>
        [ForeignKey("MissionId")]
        [InverseProperty(nameof(Estate.Missions))]
        public virtual ICollection<Estate> Estates { get; set; } = new List<Estate>();
        [ForeignKey("MissionId")]
        [InverseProperty(nameof(Operator.Missions))]
        public virtual ICollection<Operator> Operators { get; set; } = new List<Operator>();
    }
}
#pragma warning restore
#nullable restore
