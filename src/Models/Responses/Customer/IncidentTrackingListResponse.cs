/*
 * Wraps incident tracking entries in a list named Items rather than Data.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class IncidentTrackingListResponse
{
    public List<IncidentTrackingResponse> Items { get; set; }
}
