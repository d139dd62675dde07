/*
 * Entity Framework Core entity classes, each mapped by data annotations onto one table, covering
 * quality sheet categories and their rows, operator reports, refresh tokens and report
 * configuration, scheduling, access and statistics. With nullable annotations disabled, every
 * string property is an optional column unless a key or attribute says otherwise, and
 * [Unicode(false)] makes them non-Unicode text. Relationships are declared in pairs: a foreign key
 * property, a virtual navigation, and an [InverseProperty] naming the matching navigation on the
 * other entity. Several tables also carry the same pair of M_DataSource and M_DataOriginalID
 * columns.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Aldavo.Labs.Utilities.Extensions.Collections;
using Aldavo.Labs.Utilities.Extensions.Strings;
using Aldavo.Labs.Utilities.Extensions.Enums;
using Aldavo.Labs.Data.YardEntities.Contracts;
using Aldavo.Labs.Data.YardEntities.Enums;

namespace Aldavo.Labs.Data.YardEntities.Entities;

/// <summary>
/// The whole dotted string is the table name, in the default schema, because no Schema argument is
/// given.
/// </summary>
[Table("Quality.Sheet.Category")]
public class QualitySheetCategory : ISortableEntity, IBaseYardEntity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("QualitySheetID")]
    public int QualitySheetId { get; set; }

    [StringLength(128)]
    [Unicode(false)]
    public string Name { get; set; }

    public int Order { get; set; }

    [ForeignKey("QualitySheetId")]
    [InverseProperty("QualitySheetCategories")]
    public virtual QualitySheet QualitySheet { get; set; }

    [InverseProperty("QualitySheetCategory")]
    public virtual ICollection<QualitySheetCategoryRow> QualitySheetCategoryRows { get; set; } = new List<QualitySheetCategoryRow>();
}

/// <summary>
/// A row holds its settings as scalar columns plus comma-separated string columns, which the
/// [NotMapped] properties below expose as typed sequences.
/// </summary>
[Table("Quality.Sheet.Category.Row")]
public class QualitySheetCategoryRow : ISortableEntity, IBaseYardEntity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("QualitySheetCategoryID")]
    public int QualitySheetCategoryId { get; set; }

    [StringLength(128)]
    [Unicode(false)]
    public string Name { get; set; }

    public int DataSource { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// Both thresholds are nullable, so a row may store neither, one or both.
    /// </summary>
    public int? SecondsThreshold { get; set; }

    public int? PercentageThreshold { get; set; }

    /// <summary>
    /// Each list column is capped at 255 non-Unicode characters, so the text the matching typed
    /// setter produces must fit that length when it is saved.
    /// </summary>
    [StringLength(255)]
    [Unicode(false)]
    public string SignalOriginsList { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string SignalTypesList { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string MissionActivityTypesList { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string WasteTypesList { get; set; }

    public int SignalWithInspection { get; set; }

    public int Order { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string OmitSignalUndoneReasonsList { get; set; }

    [ForeignKey("QualitySheetCategoryId")]
    [InverseProperty("QualitySheetCategoryRows")]
    public virtual QualitySheetCategory QualitySheetCategory { get; set; }

    /// <summary>
    /// EF Core ignores this property, and each get parses the stored string again. Changing the
    /// result therefore never reaches the database. Only assigning the property rewrites
    /// SignalOriginsList. The setter passes ", " as the separator while the getter splits on ',',
    /// so written values carry a space after each comma that the parser meets on read.
    /// </summary>
    [NotMapped]
    public IEnumerable<SignalOrigin> SignalOrigins
    {
        get => SignalOriginsList.ParseAsEnumValuesList<SignalOrigin>(',');
        set => SignalOriginsList = value.ConcatAsEnumValuesList(", ");
    }
    
    [NotMapped]
    public IEnumerable<SignalType> SignalTypes
    {
        get => SignalTypesList.ParseAsEnumValuesList<SignalType>(',');
        set => SignalTypesList = value.ConcatAsEnumValuesList(", ");
    }
    
    [NotMapped]
    public IEnumerable<MissionActivityType> MissionActivityTypes
    {
        get => MissionActivityTypesList.ParseAsEnumValuesList<MissionActivityType>(',');
        set => MissionActivityTypesList = value.ConcatAsEnumValuesList(", ");
    }

    [NotMapped]
    public IEnumerable<SignalQualityUndoneReason> OmitSignalUndoneReasons
    {
        get => OmitSignalUndoneReasonsList.ParseAsEnumValuesList<SignalQualityUndoneReason>(',');
        set => OmitSignalUndoneReasonsList = value.ConcatAsEnumValuesList(", ");
    }

    /// <summary>
    /// Unlike the lists above, waste types are held as plain integer ids rather than enum values,
    /// using the integer parser and a generic join.
    /// </summary>
    [NotMapped]
    public IEnumerable<int> WasteTypesId
    {
        get => WasteTypesList.ParseAsIntValuesList(',');
        set => WasteTypesList = value.ConcatAsSeparatedList(", ");
    }

    /// <summary>
    /// The foreign key QualitySheetCategoryRowId lives on Order, so each order points to at most
    /// one row, and a row can own many orders.
    /// </summary>
    [ForeignKey("QualitySheetCategoryRowId")]
    [InverseProperty("QualitySheetCategoryRows")]
    public virtual ICollection<Order> Orders { get; set; } = new List<Order>();
}

/// <summary>
/// The report references User twice. The [InverseProperty] on each navigation is what lets EF Core
/// tell the two relationships apart.
/// </summary>
[Table("RdsReport")]
public class RdsReport
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("Operator_1ID")]
    public int Operator1id { get; set; }

    /// <summary>
    /// The first operator is required and the second one is nullable, so a report may have a single
    /// operator.
    /// </summary>
    [Column("Operator_2ID")]
    public int? Operator2id { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string OperativeArea { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Cdc { get; set; }

    /// <summary>
    /// CreationDate keeps the time of day, while ReportDate below is stored as date only and drops
    /// it.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    public TimeSpan? StartShift { get; set; }

    public TimeSpan? EndShift { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string ServiceCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Zone { get; set; }

    [Unicode(false)]
    public string Notes { get; set; }

    [Unicode(false)]
    public string VehicleFailsNotes { get; set; }

    public TimeSpan? StartPause { get; set; }

    public TimeSpan? EndPause { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string PauseZone { get; set; }

    public byte ReportType { get; set; }

    public double? Qty1 { get; set; }

    public double? Qty2 { get; set; }

    public double? Qty3 { get; set; }

    public double? Qty4 { get; set; }

    [Column("OrderID")]
    public int OrderId { get; set; }

    [Column(TypeName = "date")]
    public DateTime ReportDate { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("Operator1id")]
    [InverseProperty("RdsReportOperator1s")]
    public virtual User Operator1 { get; set; }

    [ForeignKey("Operator2id")]
    [InverseProperty("RdsReportOperator2s")]
    public virtual User Operator2 { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("RdsReports")]
    public virtual Order Order { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("RdsReports")]
    public virtual Vehicle Vehicle { get; set; }
}

/// <summary>
/// AccountId has no navigation or [ForeignKey] here, so these annotations alone declare no
/// relationship to an account.
/// </summary>
[Table("RefreshToken")]
public class RefreshToken
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("AccountID")]
    public int AccountId { get; set; }

    [Column("DeviceUID")]
    [StringLength(50)]
    [Unicode(false)]
    public string DeviceUid { get; set; }

    /// <summary>
    /// The token column has no length limit, unlike the 50-character device, browser and platform
    /// columns.
    /// </summary>
    [Unicode(false)]
    public string Token { get; set; }

    public bool Revoked { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime CreatedAt { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ExpireAt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Browser { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Platform { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastRefresh { get; set; }

    /// <summary>
    /// RefreshCount and LastRefresh are nullable, so a token that was never refreshed can store
    /// null rather than zero.
    /// </summary>
    public int? RefreshCount { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }
}

/// <summary>
/// Stores free-form Param/Value pairs per report and order, with no navigations, so the two ids are
/// plain integers here.
/// </summary>
[Table("ReportConfig")]
public class ReportConfig
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ReportID")]
    public int ReportId { get; set; }

    [Column("OrderID")]
    public int OrderId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Param { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string Value { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }
}

[Table("ReportCronScheduler")]
public class ReportCronScheduler
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ReportID")]
    public int ReportId { get; set; }

    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// The cron expression is limited to 50 characters.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string CronString { get; set; }

    [Unicode(false)]
    public string EmailBody { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ReportCronSchedulers")]
    public virtual Order Order { get; set; }

    [ForeignKey("ReportId")]
    [InverseProperty("ReportCronSchedulers")]
    public virtual Report Report { get; set; }

    /// <summary>
    /// With [ForeignKey] on the collection, the ReportCronSchedulerId column sits on Account, so
    /// each account belongs to at most one scheduler.
    /// </summary>
    [ForeignKey("ReportCronSchedulerId")]
    [InverseProperty("ReportCronSchedulers")]
    public virtual ICollection<Account> Accounts { get; set; } = new List<Account>();
}

/// <summary>
/// This is a join entity between Report and Order that carries a MinRole payload. [PrimaryKey]
/// fixes the composite key order as (ReportId, OrderId), so a report–order pair can appear only
/// once.
/// </summary>
[Table("ReportOrder")]
[PrimaryKey("ReportId", "OrderId")]
public class ReportOrder
{
    [Key]
    [Column("ReportID")]
    public int ReportId { get; set; }

    [Key]
    [Column("OrderID")]
    public int OrderId { get; set; }

    /// <summary>
    /// MinRole is nullable, so a pair can exist without a minimum role stored.
    /// </summary>
    public int? MinRole { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ReportOrders")]
    public virtual Order Order { get; set; }

    [ForeignKey("ReportId")]
    [InverseProperty("ReportOrders")]
    public virtual Report Report { get; set; }
}

/// <summary>
/// The key is (Timestamp, ReportId, AccountId). Two stats for the same report and account recorded
/// at the same datetime value would collide. The indexes support sorting by elapsed time
/// descending, filtering on errors, and scanning newest timestamps first with ReportId ascending
/// inside each timestamp.
/// </summary>
[Table("ReportStat")]
[PrimaryKey("Timestamp", "ReportId", "AccountId")]
[Index("ElapsedTime", Name = "IX_ElapsedTime", AllDescending = true)]
[Index("HasError", Name = "IX_HasError")]
[Index("Timestamp", "ReportId", Name = "IX_Timestamp_Desc", IsDescending = new[] { true, false })]
public class ReportStat
{
    [Key]
    [Column(TypeName = "datetime")]
    public DateTime Timestamp { get; set; }

    [Key]
    [Column("ReportID")]
    public int ReportId { get; set; }

    [Key]
    [Column("AccountID")]
    public int AccountId { get; set; }

    [Unicode(false)]
    public string Params { get; set; }

    public int ElapsedTime { get; set; }

    public bool HasError { get; set; }

    // ErrorMessage is unbounded and optional, so a row with HasError false can leave it null.
    [Unicode(false)]
    public string ErrorMessage { get; set; }

    [ForeignKey("AccountId")]
    [InverseProperty("ReportStats")]
    public virtual Account Account { get; set; }

    [ForeignKey("ReportId")]
    [InverseProperty("ReportStats")]
    public virtual Report Report { get; set; }
}
