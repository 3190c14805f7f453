/*
 * Bundles a helmet's attributes, company, events, GeoJSON tracks, analog timelines, a timezone
 * condition item and PPE types. HelmetStatsResponse differs by using digital timelines and leaving
 * out PPE types.
 */
using System.Collections.Generic;
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetHistoryResponse
{
    public HelmetAttributesResponse Attributes { get; set; }

    public CompanySimpleResponse Company { get; set; }

    public HelmetEventsResponse Events { get; set; }

    public HelmetTracksGeoJSONResponse Tracks { get; set; }

    public AnalogTimelinesResponse Timelines { get; set; }

    public HelmetConditionItemResponse<TimezoneResponse> Tz { get; set; }

    public List<PpeTypeResponse> PpeTypes { get; set; }
}
