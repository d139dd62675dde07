/*
 * Entity Framework Core entity classes mapped by data annotations onto four tables: campaign
 * custom fields, campaign items, tickets and ticket history entries. SnapField and SnapItem each
 * belong to a SnapCampaign through CampaignId and meet through SnapValue rows, which reference
 * both a field and an item. Ticket rows point to an Account, an optional owner Account and an
 * optional Order, and TicketLog rows record state and owner changes for one ticket. Every text
 * column is mapped as non-Unicode, and every entity carries the same nullable M_DataSource and
 * M_DataOriginalID pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Labs.Data.YardEntities.Entities;

#region SnapField

/// <summary>
/// Contains custom fields, which are applied to records (items) of each campaign.
/// </summary>
[Table("SnapField")]
public class SnapField
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	/// <summary>
	/// StringLength caps the column at 50 characters, and Unicode(false) maps it to single-byte
	/// varchar, so characters outside the column's code page may be lost on save.
	/// </summary>
	[StringLength(50)]
	[Unicode(false)]
	public string Key { get; set; } = null!;

	[StringLength(250)]
	[Unicode(false)]
	public string Description { get; set; } = null!;

	public int DataType { get; set; }

	/// <summary>
	/// E.g. as form: %comuniimpiantoelettrico:0|0:procedimentoentro:0|0:data:0|0:procedimentomotivazione:0|0:text
	/// </summary>
	[Unicode(false)]
	public string? Options { get; set; }

	/// <summary>
	/// Required foreign key to SnapCampaign; the Campaign navigation below binds to it by name
	/// through ForeignKey("CampaignId").
	/// </summary>
	[Column("CampaignID")]
	public int CampaignId { get; set; }

	[StringLength(250)]
	[Unicode(false)]
	public string TypeCode { get; set; } = null!;

	/// <summary>
	/// M_DataSource and M_DataOriginalID are both nullable, so rows saved without them stay valid.
	/// </summary>
	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	[ForeignKey("CampaignId")]
	[InverseProperty("SnapFields")]
	public virtual SnapCampaign Campaign { get; set; } = null!;

	/// <summary>
	/// Starts as an empty list so values can be added to a new, unsaved field without a null check.
	/// </summary>
	[InverseProperty("Field")]
	public virtual ICollection<SnapValue> SnapValues { get; set; } = new List<SnapValue>();
}
#endregion

#region SnapItem

/// <summary>
/// Items and positions found in a campaign.
/// </summary>
[Table("SnapItem")]
[Index("CampaignId", "CreationDate", Name = "nci_msft_1_SnapItem_7FBBF26248F53C04FCF63FAB7D3737D9")]
public class SnapItem
{
    /// <summary>
    /// The composite index declared on the class orders CampaignId before CreationDate, so it
    /// serves queries that filter by campaign and then range or sort by date, but not a query on
    /// CreationDate alone.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CampaignID")]
    public int CampaignId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? SerialNumber { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Operator { get; set; }

    /// <summary>
    /// Spatial column read and written as a NetTopologySuite geometry; the database provider must
    /// have spatial support enabled for this property to map.
    /// </summary>
    public Geometry? Position { get; set; }

    [Column("IMEI")]
    [StringLength(50)]
    [Unicode(false)]
    public string? Imei { get; set; }

    /// <summary>
    /// SQL Server datetime starts in 1753 and keeps about 3 ms precision, so DateTime.MinValue is
    /// rejected and finer ticks are rounded on save.
    /// </summary>
    [Column(TypeName = "datetime")] 
    public DateTime CreationDate { get; set; }

    [Column(TypeName = "datetime")] 
    public DateTime ModifyDate { get; set; }

    /// <summary>
    /// The unique key that identify the item type.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? TypeCode { get; set; }

    /// <summary>
    /// Where the item is located.
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string? Location { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Locality { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Number { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SubNumber { get; set; }

    [Unicode(false)]
    public string? Notes { get; set; }

    public double? Accuracy { get; set; }

    [Column(TypeName = "datetime")] 
    public DateTime? ClientModifyDate { get; set; }

    /// <summary>
    /// This is the internal counter value of the pictures associated with this item.
    /// </summary>
    public byte PicturesCount { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? SubTypeCode { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// InverseProperty pairs this with SnapCampaign.SnapItems, so EF maps one relationship instead
    /// of inferring a second.
    /// </summary>
    [ForeignKey("CampaignId")]
    [InverseProperty("SnapItems")]
    public virtual SnapCampaign Campaign { get; set; } = null!;

    [InverseProperty("SnapItem")]
    public virtual ICollection<SnapItemDocument> SnapItemDocuments { get; set; } = new List<SnapItemDocument>();

    /// <summary>
    /// SnapValue rows link this item to its custom field values, mirroring SnapField.SnapValues
    /// from the field side.
    /// </summary>
    [InverseProperty("Item")]
    public virtual ICollection<SnapValue> SnapValues { get; set; } = new List<SnapValue>();
}
#endregion

#region Ticket

/// <summary>
/// The main table of the "Tickets".
/// </summary>
[Table("Ticket")]
public class Ticket
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	/// <summary>
	/// Non-nullable, so it must be set before saving; an unset DateTime equals MinValue, which is
	/// below the datetime range.
	/// </summary>
	[Column(TypeName = "datetime")]
	public DateTime InsertDate { get; set; }

	[Column("AccountID")]
	public int AccountId { get; set; }

	[Column("OrderID")]
	public int? OrderId { get; set; }

	/// <summary>
	/// TicketType, TicketPriority and TicketState are stored as raw short codes; no enum mapping is
	/// declared here.
	/// </summary>
	public short TicketType { get; set; }

	public short TicketPriority { get; set; }

	[Unicode(false)]
	public string? Description { get; set; }

	[Unicode(false)]
	public string? BugReproduction { get; set; }

	[Column("AccountOS")]
	[StringLength(100)]
	[Unicode(false)]
	public string? AccountOs { get; set; }

	[StringLength(100)]
	[Unicode(false)]
	public string? AccountBrowser { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime? LastWorkingDate { get; set; }

	[Unicode(false)]
	public string? WorkingNotes { get; set; }

	public short TicketState { get; set; }

	[Column("OwnerID")]
	public int? OwnerId { get; set; }

	[StringLength(255)]
	[Unicode(false)]
	public string Title { get; set; } = null!;

	[StringLength(50)]
	[Unicode(false)]
	public string? Server { get; set; }

	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	/// <summary>
	/// Account and Owner both target Account, so the InverseProperty names keep the two
	/// relationships apart; AccountId is required while OwnerId may be null.
	/// </summary>
	[ForeignKey("AccountId")]
	[InverseProperty("TicketAccounts")]
	public virtual Account Account { get; set; } = null!;

	/// <summary>
	/// OrderId is nullable, which makes the Order relationship optional.
	/// </summary>
	[ForeignKey("OrderId")]
	[InverseProperty("Tickets")]
	public virtual Order? Order { get; set; }

	[ForeignKey("OwnerId")]
	[InverseProperty("TicketOwners")]
	public virtual Account? Owner { get; set; }

	/// <summary>
	/// Pairs with the navigation named IdNavigation on ObjectStoredTicket.
	/// </summary>
	[InverseProperty("IdNavigation")]
	public virtual ICollection<ObjectStoredTicket> ObjectStoredTickets { get; set; } = new List<ObjectStoredTicket>();

	[InverseProperty("Ticket")]
	public virtual ICollection<TicketDocument> TicketDocuments { get; set; } = new List<TicketDocument>();

	[InverseProperty("Ticket")]
	public virtual ICollection<TicketLog> TicketLogs { get; set; } = new List<TicketLog>();
}
#endregion

#region TicketLog

/// <summary>
/// Table of the "Tickets" history.
/// </summary>
[Table("TicketLog")]
public class TicketLog
{
	[Key]
	[Column("ID")]
	public int Id { get; set; }

	[Column("TicketID")]
	public int TicketId { get; set; }

	[Column(TypeName = "datetime")]
	public DateTime DateTime { get; set; }

	/// <summary>
	/// Both state columns are nullable, so an entry can be saved with no state value, for example
	/// when it only carries notes.
	/// </summary>
	public short? OldTicketState { get; set; }

	public short? NewTicketState { get; set; }

	[Unicode(false)]
	public string? Notes { get; set; }

	[Column("OwnerID")]
	public int? OwnerId { get; set; }

	[Column("OldOwnerID")]
	public int? OldOwnerId { get; set; }

	[Column("AccountID")]
	public int AccountId { get; set; }

	[Column("ObjectGUID")]
	public Guid? ObjectGuid { get; set; }

	[Column("M_DataSource")]
	[StringLength(50)]
	[Unicode(false)]
	public string? MDataSource { get; set; }

	[Column("M_DataOriginalID")]
	public int? MDataOriginalId { get; set; }

	/// <summary>
	/// Three navigations here target Account, and each InverseProperty names its own collection on
	/// Account so EF maps three separate foreign keys.
	/// </summary>
	[ForeignKey("AccountId")]
	[InverseProperty("TicketLogAccounts")]
	public virtual Account Account { get; set; } = null!;

	[ForeignKey("OldOwnerId")]
	[InverseProperty("TicketLogOldOwners")]
	public virtual Account? OldOwner { get; set; }

	[ForeignKey("OwnerId")]
	[InverseProperty("TicketLogOwners")]
	public virtual Account? Owner { get; set; }

	[ForeignKey("TicketId")]
	[InverseProperty("TicketLogs")]
	public virtual Ticket Ticket { get; set; } = null!;

	/// <summary>
	/// Documents attached to this log entry, matched to TicketDocument.TicketLog; TicketDocument
	/// also has a Ticket navigation backing Ticket.TicketDocuments.
	/// </summary>
	[InverseProperty("TicketLog")]
	public virtual ICollection<TicketDocument> TicketDocuments { get; set; } = new List<TicketDocument>();
}
#endregion
