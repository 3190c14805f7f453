/*
 * Describes a BLE marker change as a point feature carrying the marker Id, an optional Name and an
 * optional Z, plus the caller and the company.
 */
using System.ComponentModel.DataAnnotations;
using Server.Lib.Geo.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public record BlePatchRequest : Feature<Point, BlePatchProperties>
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
}

public record BleProperties
{
    [Required]
    public long? Id { get; set; }
    
    [Required]
    public string? Name { get; set; }
    
    public int? Z { get; set; }
}

public record BlePatchProperties
{
    /// <summary>
    /// Only Id is required here, unlike BleProperties, so a patch may leave Name null.
    /// </summary>
    [Required]
    public long? Id { get; set; }
    
    public string? Name { get; set; }
    
    public int? Z { get; set; }
}
