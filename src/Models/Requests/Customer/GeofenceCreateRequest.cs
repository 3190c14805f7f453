/*
 * Creates a geofence for a company from a required list of polygons, with a required name, an
 * optional tag, floors and color, a category, and entry and exit detection flags.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.Geo.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class GeofenceCreateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public string? Name { get; set; }
    
    public string? Tag { get; set; }
    
    public List<int>? Floors { get; set; }
    
    public GeofenceCategory Category { get; set; }
    
    /// <summary>
    /// These flags are plain bools, so an omitted flag arrives as false.
    /// </summary>
    public bool NeedDetectEntry { get; set; }
    
    public bool NeedDetectExit { get; set; }
    
    [Required]
    public List<Polygon>? Polygons { get; set; }
    
    public string? Color { get; set; }
}
