#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// A collection campaign of a contract. Holds only its key, the key column of its contract and the
/// navigations that the other entities name.
/// </summary>
[Table("GestoCampaign")]
public class GestoCampaign
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("GestoCampaigns")]
    public virtual Order Order { get; set; }

    /// <summary>One-to-one: the hub config's key is this campaign's key.</summary>
    [InverseProperty("GestoCampaign")]
    public virtual DigitalHubConfig DigitalHubConfig { get; set; }

    [InverseProperty("Campaign")]
    public virtual ICollection<BinType> BinTypes { get; set; } = new List<BinType>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<Customer> Customers { get; set; } = new List<Customer>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<Device> Devices { get; set; } = new List<Device>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<DeviceAuthorizationRequest> DeviceAuthorizationRequests { get; set; } = new List<DeviceAuthorizationRequest>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<Survey> Surveys { get; set; } = new List<Survey>();

    [ForeignKey("GestoCampaignId")]
    [InverseProperty("GestoCampaignsNavigation")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}
