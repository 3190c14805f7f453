/*
 * Returns only a list of integer geofence ids, with no geofence details.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetGeofencesResponse
{
    public List<int> Ids { get; set; }
}
