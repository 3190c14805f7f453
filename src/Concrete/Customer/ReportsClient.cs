using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Query.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer
{
    /// <summary>
    /// Reports client service
    /// </summary>
    public class ReportsClient : IReportsService
    {
        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public ReportsClient(string host, IRequestContainer requestContainer, HttpClientSettings settings)
        {
            // A non-positive Timeout falls back to 100. For example, Timeout 0 gives 100, and
            // Timeout 120 gives 120.
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, settings.Timeout > 0 ? settings.Timeout : 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public ReportsClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            // The supplied HttpClient governs timeouts, and no HttpClientSettings are consulted.
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            _httpApiClient?.Dispose();

            // No finalizer is declared here. This call only matters if a derived type adds one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// All report calls use RequestAsync's default method and parse failures as ReportsFail.
        /// The type argument of UserReportRequest sets the bind item shape; here it is
        /// HelmetActivityItem.
        /// </summary>
        public Task<HelmetDictActivityResponse> GetHelmetStatsAsync(UserReportRequest<HelmetActivityItem> request) =>
            _httpApiClient.RequestAsync<HelmetDictActivityResponse, ReportsFail>("/customer/Reports/HelmetStats", request);

        /// <summary>
        /// Gets activity in sliced view
        /// </summary>
        /// <param name="request">Activity data request, mandatory to contain From and To</param>
        /// <returns><see cref="HelmetDictActivityCompactResponse"/> with fails provided via <see cref="ReportsFail"/></returns>
        public Task<HelmetDictActivityCompactResponse> GetHelmetStatsCompactAsync(UserReportRequest<HelmetActivityCompactItem> request) =>
            _httpApiClient.RequestAsync<HelmetDictActivityCompactResponse, ReportsFail>("/customer/Reports/HelmetStats/Compact", request);

        /// <summary>
        /// Group report whose bind items are GroupActivityItem. The helmet and geofence reports use
        /// HelmetActivityItem, and the compact report uses HelmetActivityCompactItem.
        /// </summary>
        public Task<GroupActivityResponse> GetGroupStatsAsync(UserReportRequest<GroupActivityItem> request) =>
            _httpApiClient.RequestAsync<GroupActivityResponse, ReportsFail>("/customer/Reports/GroupStats", request);

        /// <summary>
        /// Is a method, that returns dictionary, where key is a sensor number and value is activity per geofences
        /// </summary>
        /// <param name="request">Request with geofence ids in <see cref="UserReportRequest{T}.BindItems"/> list</param>
        public Task<HelmetDictGeofenceActivityResponse> GetGeofencesStatsAsync(UserReportRequest<HelmetActivityItem> request) =>
            _httpApiClient.RequestAsync<HelmetDictGeofenceActivityResponse, ReportsFail>("/customer/Reports/GeofencesStats", request);

        /// <summary>
        /// Returns dictionary, where key is sensor and value is activity per selected geofences
        /// </summary>
        /// <param name="request">Request with sensor ids in <see cref="UserReportRequest{T}.BindItems"/> list</param>
        public Task<HelmetDictHelmetGeofencesActivityResponse> GetHelmetGeofencesStatsAsync(UserReportRequest<HelmetActivityItem> request) =>
            _httpApiClient.RequestAsync<HelmetDictHelmetGeofencesActivityResponse, ReportsFail>("/customer/Reports/HelmetGeofencesStats", request);
    }
}
