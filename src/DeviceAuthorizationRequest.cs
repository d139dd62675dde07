/*
 * Maps the DeviceAuthorizationRequest table. Each row stores a device identifier, app and device
 * names, a required user, a timestamp and an integer State, plus optional account, order and
 * campaign links. The class-level Index attributes declare five non-unique single-column indexes
 * with fixed names, so the model and the database use the same index names.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("DeviceAuthorizationRequest")]
    [Index(nameof(AccountId), Name = "IX_AccountID")]
    [Index(nameof(GestoCampaignId), Name = "IX_GestoCampaignID")]
    [Index(nameof(OrderId), Name = "IX_OrderID")]
    [Index(nameof(State), Name = "IX_State")]
    [Index(nameof(UserId), Name = "IX_UserID")]
    public class DeviceAuthorizationRequest
    {
        /// <summary>
        /// By EF Core convention a Guid key is value-generated on add, so callers do not have to
        /// set it.
        /// </summary>
        [Key]
        [Column("ID")]
        public Guid Id { get; set; }
        /// <summary>
        /// These strings carry no Unicode(false), so they map to Unicode columns, unlike the
        /// varchar strings of Device.
        /// </summary>
        [StringLength(64)]
        public string DeviceIdentifier { get; set; }
        /// <summary>
        /// Non-nullable, so the User relationship below is required and every row must point at an
        /// existing user.
        /// </summary>
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Column("GestoCampaignID")]
        public int? GestoCampaignId { get; set; }
        [StringLength(255)]
        public string Notes { get; set; }
        /// <summary>
        /// Uses the datetime column type, which rounds stored times to steps of about 3 ms.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Plain int with no enum mapping.
        /// </summary>
        public int State { get; set; }
        [Column("AccountID")]
        public int? AccountId { get; set; }
        [StringLength(100)]
        public string AppName { get; set; }
        [StringLength(100)]
        public string DeviceName { get; set; }

        [ForeignKey(nameof(AccountId))]
        [InverseProperty(nameof(Entities.Account.DeviceAuthorizationRequests))]
        public virtual Account Account { get; set; }
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(Entities.GestoCampaign.DeviceAuthorizationRequests))]
        public virtual GestoCampaign GestoCampaign { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty(nameof(Entities.Order.DeviceAuthorizationRequests))]
        public virtual Order Order { get; set; }
        [ForeignKey(nameof(UserId))]
        [InverseProperty(nameof(User.DeviceAuthorizationRequests))]
        public virtual User User { get; set; }
    }
}
