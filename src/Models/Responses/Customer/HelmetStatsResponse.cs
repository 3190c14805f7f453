/*
 * Bundles a helmet's attributes, company, events, GeoJSON tracks, digital timelines and a timezone
 * condition item. Unlike HelmetHistoryResponse, it has no PPE types.
 */
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetStatsResponse
{
    public HelmetAttributesResponse Attributes { get; set; }

    public CompanySimpleResponse Company { get; set; }

    public HelmetEventsResponse Events { get; set; }

    public HelmetTracksGeoJSONResponse Tracks { get; set; }

    public DigitalTimelinesResponse Timelines { get; set; }

    public HelmetConditionItemResponse<TimezoneResponse> Tz { get; set; }
}
