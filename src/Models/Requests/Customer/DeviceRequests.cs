/*
 * Request models for BLE markers: creating a collection of point features with beacon properties,
 * patching one point feature, and finding or filtering markers by Id, reference or company.
 * Nullable value fields under [Required] make an omitted value fail validation instead of passing
 * as zero.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Abstracts;
using Server.Lib.Geo.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public record BleBeaconProperties : IBleBeaconProperties
{
    /// <summary>
    /// [Required] on a non-nullable long never fails, because an omitted Id becomes 0.
    /// </summary>
    [Required]
    public long Id { get; set; }
    [Required]
    public Guid ReferenceId { get; set; }
    [Required]
    public string Name { get; set; }
    public int? Z { get; set; }
}

public record BleMarkerPatchProperties
{
    [Required]
    public long Id { get; set; }
    /// <summary>
    /// Only Id is required here, while ReferenceId, Name and Z may all be left out.
    /// </summary>
    public Guid? ReferenceId { get; set; }
    public string Name { get; set; }
    public int? Z { get; set; }
}

public record BleMarkersCreateRequest : FeatureCollection<Point, BleBeaconProperties>
{
}

public record BleMarkerFilterRequest
{
    /// <summary>
    /// Id цели
    /// </summary>
    [Required]
    public Guid? ReferenceId { get; set; }

}

public record BleMarkerRequest
{
    /// <summary>
    /// Id маркера
    /// </summary>
    [Required]
    public long? Id { get; set; }

    /// <summary>
    /// Id цели
    /// </summary>
    [Required]
    public Guid? ReferenceId { get; set; }
}

public record BleMarkerPatchRequest : Feature<Point, BleMarkerPatchProperties>
{
}

public record BleAllRequest
{
    public int UserId { get; set; }
}

public record BleSelectRequest
{
    public int UserId { get; set; }

    [Required]
    public int? CompanyId { get; set; }
}

public record BleFindRequest
{
    public int UserId { get; set; }

    [Required]
    public long? Id { get; set; }

    [Required]
    public int? CompanyId { get; set; }
}

/// <summary>
/// Adds UserId and a required CompanyId to the feature collection.
/// </summary>
public record BleCreateRequest : FeatureCollection<Point, BleProperties>
{
    public int UserId { get; set; }

    [Required]
    public int? CompanyId { get; set; }
}
