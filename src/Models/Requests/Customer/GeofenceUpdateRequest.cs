/*
 * Has the same editable fields as GeofenceCreateRequest, keyed by geofence Id, but carries no
 * CompanyId and no Polygons.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class GeofenceUpdateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? Id { get; set; }
    
    [Required]
    public string? Name { get; set; }
    
    public string? Tag { get; set; }
    
    public List<int>? Floors { get; set; }
    
    /// <summary>
    /// Non-nullable, so an omitted category binds to its default value.
    /// </summary>
    public GeofenceCategory Category { get; set; }
    
    public bool NeedDetectEntry { get; set; }
    
    public bool NeedDetectExit { get; set; }
    
    public string? Color { get; set; }
}
