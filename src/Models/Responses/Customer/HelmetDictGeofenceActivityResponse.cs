/*
 * Pairs geofence activity stats from the query SDK with a lookup of helmet summaries keyed by
 * long.
 */
using System.Collections.Generic;
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetDictGeofenceActivityResponse
{
    public GeofencesActivityResponse Stats { get; set; }

    public Dictionary<long, HelmetSimpleResponse> HelmetsDict { get; set; }
}
