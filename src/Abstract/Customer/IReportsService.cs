/*
 * Declares the async customer report queries, each taking a UserReportRequest typed by the item it
 * reports on.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IReportsService
{
    Task<HelmetDictActivityResponse> GetHelmetStatsAsync(UserReportRequest<HelmetActivityItem> request);

    Task<HelmetDictActivityCompactResponse> GetHelmetStatsCompactAsync(UserReportRequest<HelmetActivityCompactItem> request);

    Task<GroupActivityResponse> GetGroupStatsAsync(UserReportRequest<GroupActivityItem> request);

    /// <summary>
    /// The geofence report reuses HelmetActivityItem, the same item type as the full helmet report,
    /// but returns a geofence-specific response.
    /// </summary>
    Task<HelmetDictGeofenceActivityResponse> GetGeofencesStatsAsync(UserReportRequest<HelmetActivityItem> request);
}
