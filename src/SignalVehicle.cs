/*
 * Maps the SignalVehicle table to an EF Core entity that ties a coded, prioritised record to one
 * required Vehicle and an optional User, with closure date and note. It is also classified twice
 * against the same FixActivityGroup table. FixExpiries and SignalVehiclePictures hold child rows
 * that refer back through their SignalVehicle navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Labs.Data.YardEntities.Entities;

[Table("SignalVehicle")]
public class SignalVehicle
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    /// <summary>
    /// Non-nullable datetime, so CreationDate must be set before saving, since default(DateTime)
    /// falls before the 1753 lower bound.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    public int Origin { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

    [Unicode(false)]
    public string? Note { get; set; }

    public int Priority { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ClosureDate { get; set; }

    [Unicode(false)]
    public string? ClosureNote { get; set; }

    /// <summary>
    /// GroupId and SubGroupId both reference FixActivityGroup, and the distinct InverseProperty
    /// names keep EF Core from merging the two relationships.
    /// </summary>
    [Column("GroupID")]
    public int GroupId { get; set; }

    [Column("SubGroupID")]
    public int SubGroupId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? OperatorName { get; set; }

    /// <summary>
    /// numeric(18, 2) keeps two decimal places, so 12.345 cannot be stored with all three.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal? Distance { get; set; }

    public int? Hours { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? TransmissionCode { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("SignalVehicle")]
    public virtual ICollection<FixExpiry> FixExpiries { get; set; } = new List<FixExpiry>();

    [ForeignKey("GroupId")]
    [InverseProperty("SignalVehicleGroups")]
    public virtual FixActivityGroup? Group { get; set; }

    [ForeignKey("SubGroupId")]
    [InverseProperty("SignalVehicleSubGroups")]
    public virtual FixActivityGroup? SubGroup { get; set; }

    [InverseProperty("SignalVehicle")]
    public virtual ICollection<SignalVehiclePicture> SignalVehiclePictures { get; set; } = new List<SignalVehiclePicture>();

    [ForeignKey("UserId")]
    [InverseProperty("SignalVehicles")]
    public virtual User? User { get; set; }

    /// <summary>
    /// VehicleId is non-nullable, so every row must name an existing Vehicle.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("SignalVehicles")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
