/*
 * Geofence filter in which every criterion, including category and the danger-zone flag, is
 * nullable and none is required.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class GeofenceListRequest
{
    public int UserId { get; set; }
    
    public int? CompanyId { get; set; }
    
    public string? Name { get; set; }
    
    public string? Tag { get; set; }
    
    public GeofenceCategory? Category { get; set; }
    
    public bool? DangerZone { get; set; }
}
