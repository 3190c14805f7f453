/*
 * Wraps geofence attributes that carry no geometry in a Data list.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class GeofencePropertiesResponse
{
    public List<GeofenceProperties> Data { get; set; }
}
