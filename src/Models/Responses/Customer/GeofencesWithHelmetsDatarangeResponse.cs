/*
 * Wraps geofences in the shared data-range response, each with its helmet condition entries and a
 * Total, and adds company summaries keyed by int.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class GeofencesWithHelmetsDatarangeResponse : Server.Lib.ApiInteraction.Models.DataRangeResponse<GeofenceWithHelmetsResponse>
{
    public Dictionary<int, CompanySimpleResponse> CompaniesDict { get; set; }
}

public class GeofenceWithHelmetsResponse
{
    public GeofenceDetailsResponse Geofence { get; set; }

    public List<HelmetWithConditionsResponse> Conditions { get; set; }

    public int Total { get; set; }
}
