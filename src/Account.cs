#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// A login account. Holds only its key, the key columns of its references and the navigations that
/// the other entities name.
/// </summary>
[Table("Account")]
public class Account
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [Column("DefaultLoginOrderID")]
    public int? DefaultLoginOrderId { get; set; }

    /// <summary>
    /// Names the join-table column of the many-to-many with FixGarage; the column lives in the join
    /// table, not on this entity.
    /// </summary>
    [NotMapped]
    public int GarageId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("Accounts")]
    public virtual Company Company { get; set; }

    [ForeignKey("DefaultLoginOrderId")]
    [InverseProperty("Accounts")]
    public virtual Order DefaultLoginOrder { get; set; }

    [InverseProperty("LastUpdateAccount")]
    public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();

    [InverseProperty("Account")]
    public virtual ICollection<DeviceAuthorizationRequest> DeviceAuthorizationRequests { get; set; } = new List<DeviceAuthorizationRequest>();

    [InverseProperty("Uploader")]
    public virtual ICollection<Document> Documents { get; set; } = new List<Document>();

    [InverseProperty("Account")]
    public virtual ICollection<Ticket> TicketAccounts { get; set; } = new List<Ticket>();

    [InverseProperty("Owner")]
    public virtual ICollection<Ticket> TicketOwners { get; set; } = new List<Ticket>();

    [InverseProperty("Account")]
    public virtual ICollection<TicketLog> TicketLogAccounts { get; set; } = new List<TicketLog>();

    [InverseProperty("OldOwner")]
    public virtual ICollection<TicketLog> TicketLogOldOwners { get; set; } = new List<TicketLog>();

    [InverseProperty("Owner")]
    public virtual ICollection<TicketLog> TicketLogOwners { get; set; } = new List<TicketLog>();

    [InverseProperty("Account")]
    public virtual ICollection<FixService> FixServiceAccounts { get; set; } = new List<FixService>();

    [InverseProperty("LastUpdateAccount")]
    public virtual ICollection<FixService> FixServiceLastUpdateAccounts { get; set; } = new List<FixService>();

    [InverseProperty("Account")]
    public virtual ICollection<ReportStat> ReportStats { get; set; } = new List<ReportStat>();

    [InverseProperty("Operator")]
    public virtual ICollection<Signal> Signals { get; set; } = new List<Signal>();

    [InverseProperty("Account")]
    public virtual ICollection<SignalLog> SignalLogs { get; set; } = new List<SignalLog>();

    [InverseProperty("Account")]
    public virtual ICollection<SignalRequest> SignalRequests { get; set; } = new List<SignalRequest>();

    [InverseProperty("ReferentAccount")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new List<Vehicle>();

    [InverseProperty("Account")]
    public virtual ICollection<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; } = new List<VehicleOnBoardRegister>();

    [InverseProperty("Account")]
    public virtual ICollection<YardAppointment> YardAppointments { get; set; } = new List<YardAppointment>();

    [InverseProperty("Account")]
    public virtual ICollection<VehicleOdometer> VehicleOdometers { get; set; } = new List<VehicleOdometer>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Comuni> ComuneCodes { get; set; } = new List<Comuni>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<FixGarage> Garages { get; set; } = new List<FixGarage>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<ReportCronScheduler> ReportCronSchedulers { get; set; } = new List<ReportCronScheduler>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Location> Locations { get; set; } = new List<Location>();

    [ForeignKey("AccountId")]
    [InverseProperty("AccountsNavigation")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Report> Reports { get; set; } = new List<Report>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<ServiceType> ServiceTypes { get; set; } = new List<ServiceType>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<SnapCampaign> Campaigns { get; set; } = new List<SnapCampaign>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Yard> Yards { get; set; } = new List<Yard>();
}
