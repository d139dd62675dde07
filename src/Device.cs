/*
 * Maps the Device table for Entity Framework Core. Each row holds a device's identity and SIM
 * data, state flags, spatial positions, and optional links to a campaign, an order, a default
 * vehicle and a black box configuration. Data annotations turn the scalar properties into columns.
 * The virtual reference and collection properties let EF Core join related rows through the
 * foreign key ids declared beside them.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Labs.Data.YardEntities.Entities
{
    [Table("Device")]
    public class Device
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Unicode(false), here and on the other strings, makes EF Core map the column to
        /// non-Unicode varchar. StringLength sets both the column size and the validation limit.
        /// </summary>
        [Column("IMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string Imei { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string UserName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Password { get; set; }
        public bool Disabled { get; set; }
        /// <summary>
        /// Nullable foreign key, so the GestoCampaign relationship declared below is optional and a
        /// device may have no campaign.
        /// </summary>
        [Column("GestoCampaignID")]
        public int? GestoCampaignId { get; set; }
        /// <summary>
        /// NetTopologySuite Geometry maps to a spatial column, which needs the provider's
        /// NetTopologySuite support to be enabled on the context.
        /// </summary>
        public Geometry Position { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string Color { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        /// <summary>
        /// A raw one-byte code with no enum mapping, so it can hold values from 0 to 255.
        /// </summary>
        public byte DeviceType { get; set; }
        [Column("DefaultVehicleID")]
        public int? DefaultVehicleId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Tipology { get; set; }
        [Column("DeviceSN")]
        [StringLength(50)]
        [Unicode(false)]
        public string DeviceSn { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Message { get; set; }
        [Unicode(false)]
        public string GeoJson { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Manufacturer { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Model { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Provider { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FollowCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SimOwner { get; set; }
        [Column("SimIMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string SimImei { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SimNumber { get; set; }
        [Column("BlackBoxConfigurationID")]
        public int? BlackBoxConfigurationId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        public bool ExcludeRoutePosition { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SimProvider { get; set; }
        /// <summary>
        /// Uses the datetime column type rather than datetime2, so stored values are rounded to
        /// steps of about 3 ms.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? DisabledDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastPositionDateTime { get; set; }
        /// <summary>
        /// Holds a spatial value stored in its own column, separate from Position above, and it
        /// sits next to LastPositionDateTime.
        /// </summary>
        public Geometry LastPosition { get; set; }
        /// <summary>
        /// Nullable, so an unknown level stays distinct from a level of 0.
        /// </summary>
        public byte? BatteryLevel { get; set; }

        /// <summary>
        /// InverseProperty pairs this navigation with BlackBoxConfiguration.Devices, so EF Core
        /// builds one relationship from the two ends instead of two separate ones.
        /// </summary>
        [ForeignKey(nameof(BlackBoxConfigurationId))]
        [InverseProperty(nameof(BlackBoxConfiguration.Devices))]
        public virtual BlackBoxConfiguration BlackBoxConfiguration { get; set; }
        [ForeignKey(nameof(DefaultVehicleId))]
        [InverseProperty(nameof(Vehicle.Devices))]
        public virtual Vehicle DefaultVehicle { get; set; }
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty(nameof(Entities.GestoCampaign.Devices))]
        public virtual GestoCampaign GestoCampaign { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty(nameof(Entities.Order.Devices))]
        public virtual Order Order { get; set; }
        /// <summary>
        /// Collections start as empty lists, so code can add children to a new device without a
        /// null check. EF Core fills them only when the related rows are loaded.
        /// </summary>
        [InverseProperty(nameof(Activity.Device))]
        public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();
        [InverseProperty(nameof(Mission.Device))]
        public virtual ICollection<Mission> Missions { get; set; } = new List<Mission>();
        [InverseProperty(nameof(PlanningItem.Device))]
        public virtual ICollection<PlanningItem> PlanningItems { get; set; } = new List<PlanningItem>();
        [InverseProperty(nameof(VehicleDevice.Device))]
        public virtual ICollection<VehicleDevice> VehicleDevices { get; set; } = new List<VehicleDevice>();
    }
}
