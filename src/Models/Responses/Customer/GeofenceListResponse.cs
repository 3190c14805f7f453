/*
 * Wraps a list of geofences that carry geometry under Data.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class GeofenceListResponse
{
    public List<GeofenceDetailsResponse> Data { get; set; }
}
