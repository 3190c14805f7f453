using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer
{
    /// <summary>
    /// Client for working with RequestLimits
    /// </summary>
    public class RequestLimitsClient : IRequestLimitsService
    {
        /// <summary>
        /// Base Url
        /// </summary>
        private const string BaseUri = "/customer/RequestLimits";

        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        /// <summary>
        /// The timeout is fixed at 100. Use the HttpClient overload to set another value.
        /// </summary>
        public RequestLimitsClient(string host, IRequestContainer requestContainer)
        {
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        /// <summary>
        /// The supplied HttpClient governs timeouts for every call in this client.
        /// </summary>
        public RequestLimitsClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            // The field is assigned in both constructors, so this releases the client built there.
            _httpApiClient?.Dispose();

            // No finalizer is declared here. This call only matters if a derived type adds one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Get all request limits
        /// </summary>
        /// <param name="request"><see cref="RequestLimitsRequest"/></param>
        /// <returns><see cref="RequestLimitsResponse"/> result</returns>
        public Task<RequestLimitsResponse> GetAllAsync(RequestLimitsRequest request)
            => _httpApiClient.RequestAsync<RequestLimitsResponse, string>(BaseUri, request);

        /// <summary>
        /// Get limit details
        /// </summary>
        /// <param name="request">Request with data to search already existing one <see cref="RequestLimitDetailsRequest"/></param>
        /// <returns><see cref="RequestLimitResponse"/> result</returns>
        public Task<RequestLimitResponse> DetailsAsync(RequestLimitDetailsRequest request)
            => _httpApiClient.RequestAsync<RequestLimitResponse, string>($"/customer/RequestLimits/Details", request);

        /// <summary>
        /// Create new limit
        /// </summary>
        /// <param name="request">Request with data to create new Request limit <see cref="RequestLimitCreateRequest"/></param>
        /// <returns>
        /// <see cref="RequestLimitResponse"/> results
        /// </returns>
        public Task<RequestLimitResponse> CreateAsync(RequestLimitCreateRequest request)
            => _httpApiClient.RequestAsync<RequestLimitResponse, RequestLimitsCreateFail>(BaseUri, request, HttpMethod.Post);

        /// <summary>
        /// Update limit
        /// </summary>
        /// <param name="request">Request with data to modify existing limit <see cref="RequestLimitUpdateRequest"/></param>
        /// <returns>
        /// <see cref="RequestLimitResponse"/> results
        /// </returns>
        public Task<RequestLimitResponse> UpdateAsync(RequestLimitUpdateRequest request)
            => _httpApiClient.RequestAsync<RequestLimitResponse, RequestLimitsUpdateFail>(BaseUri, request, HttpMethod.Put);

        /// <summary>
        /// Delete existing limit
        /// </summary>
        /// <param name="request">Request with data to remove existing limit <see cref="RequestLimitDetailsRequest"/></param>
        /// <returns>
        /// <see cref="RequestLimitResponse"/> results
        /// </returns>
        public Task<RequestLimitResponse> DeleteAsync(RequestLimitDetailsRequest request)
            => _httpApiClient.RequestAsync<RequestLimitResponse, RequestLimitsDeleteFail>(BaseUri, request, HttpMethod.Delete);

        /// <summary>
        /// Get request limit group
        /// </summary>
        /// <param name="request">Request with data to search request limit group existing one <see cref="RequestLimitsGroupRequest"/></param>
        /// <returns><see cref="RequestLimitsGroupResponse"/> result</returns>
        public Task<RequestLimitsGroupResponse> GetGroupAsync(RequestLimitsGroupRequest request)
            => _httpApiClient.RequestAsync<RequestLimitsGroupResponse, string>("/customer/RequestLimits/Group", request, HttpMethod.Get);

        /// <summary>
        /// Update request limit group
        /// </summary>
        /// <param name="request">Request with data to modify request limit group existing one <see cref="RequestLimitsGroupUpdateRequest"/></param>
        /// <returns><see cref="RequestLimitsGroupResponse"/> result</returns>
        public Task<RequestLimitsGroupResponse> UpdateGroupAsync(RequestLimitsGroupUpdateRequest request)
            => _httpApiClient.RequestAsync<RequestLimitsGroupResponse, RequestLimitsUpdateFail>("/customer/RequestLimits/Group", request, HttpMethod.Put);
    }
}
