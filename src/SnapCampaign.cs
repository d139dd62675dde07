/*
 * Maps the SnapCampaign table to an EF Core entity whose rows own SnapField and SnapItem children
 * and share accounts with other campaigns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SnapCampaign")]
public class SnapCampaign
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// Unbounded varchar(max) text that EF Core stores as given without parsing.
    /// </summary>
    [Unicode(false)]
    public string? GeoJson { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Many-to-many, so one account can join several campaigns and one campaign several accounts,
    /// linked by a CampaignId key and paired with Account.Campaigns.
    /// </summary>
    [ForeignKey("CampaignId")]
    [InverseProperty("Campaigns")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();

    [InverseProperty("Campaign")]
    public virtual ICollection<SnapField> SnapFields { get; set; } = new List<SnapField>();

    [InverseProperty("Campaign")]
    public virtual ICollection<SnapItem> SnapItems { get; set; } = new List<SnapItem>();
}
