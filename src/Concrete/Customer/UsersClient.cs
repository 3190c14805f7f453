/*
 * Wraps the customer Users endpoints: listing, adding and removing users at /customer/Users, and
 * reading or updating their config at /customer/Users/Config. Every call goes through one
 * IHttpApiClient owned by this instance, which either constructor builds and Dispose releases.
 */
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
    public class UsersClient : IUsersService
    {
        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public UsersClient(string host, IRequestContainer requestContainer)
        {
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public UsersClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            _httpApiClient?.Dispose();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Listing reads errors through UserAccessFail, the fail type it shares with delete and
        /// both config calls.
        /// </summary>
        public Task<UserListResponse> GetAllAsync(UserListRequest request) =>
            _httpApiClient.RequestAsync<UserListResponse, UserAccessFail>("/customer/Users", request);

        /// <summary>
        /// Uses the RequestAsync overload that takes only a fail type, so the returned Task yields
        /// no response body.
        /// </summary>
        public Task AddAsync(UserActionRequest request) =>
            _httpApiClient.RequestAsync<UserAddFail>("/customer/Users", request, HttpMethod.Post);

        /// <summary>
        /// Uses the same path and request type as AddAsync; only the DELETE method and the fail
        /// type, UserAccessFail, differ.
        /// </summary>
        public Task DeleteAsync(UserActionRequest request) =>
            _httpApiClient.RequestAsync<UserAccessFail>("/customer/Users", request, HttpMethod.Delete);

        public Task<UserConfigResponse> GetConfigAsync(UserConfigRequest request) =>
            _httpApiClient.RequestAsync<UserConfigResponse, UserAccessFail>("/customer/Users/Config", request);

        /// <summary>
        /// Sends PUT to the same Config path that GetConfigAsync reads and returns a
        /// UserConfigResponse.
        /// </summary>
        public Task<UserConfigResponse> UpdateConfigAsync(UserConfigUpdateRequest request) =>
            _httpApiClient.RequestAsync<UserConfigResponse, UserAccessFail>("/customer/Users/Config", request, HttpMethod.Put);
    }
}
