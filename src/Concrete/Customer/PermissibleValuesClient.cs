/*
 * Wraps the PermissibleValues endpoints under one fixed base path as a thin client: each method
 * forwards its request object to a shared IHttpApiClient and chooses only the path suffix, the
 * HTTP method and the fail type used to read errors. The API client is built once in either
 * constructor and is owned by this instance until Dispose releases it. Select, List and Find use
 * string as the fail type, while Create, Update and Delete each name their own fail type.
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
    public class PermissibleValuesClient : IPermissibleValueService
    {
        /// <summary>
        /// Base url
        /// </summary>
        private const string group = "/customer/PermissibleValues";

        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public PermissibleValuesClient(string host, IRequestContainer requestContainer)
        {
            // Builds a handler for the given host with 100, the same value the settings-based
            // clients fall back to when no positive Timeout is configured.
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public PermissibleValuesClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }
        public void Dispose()
        {
            _httpApiClient?.Dispose();

            GC.SuppressFinalize(this);
        }

        // -----------------------------------

        public Task<PermissibleValueRangeResponse> SelectAsync(PermissibleValueRangeRequest request)
        {
            // Targets the bare base path without an explicit method, so this call differs from
            // Create, Update and Delete, which use the same path, only by the HTTP method they
            // pass.
            return _httpApiClient.RequestAsync<PermissibleValueRangeResponse, string>(group, request);
        }

        public Task<PermissibleValuePropertiesRangeResponse> ListAsync(ByUserRequest request)
        {
            // Appends a suffix to the base path, giving /customer/PermissibleValues/List; Find
            // below does the same with /Find.
            return _httpApiClient.RequestAsync<PermissibleValuePropertiesRangeResponse, string>($"{group}/List", request);
        }

        public Task<PermissibleValueResponse> FindAsync(PermissibleValueRequest request)
        {
            return _httpApiClient.RequestAsync<PermissibleValueResponse, string>($"{group}/Find", request);
        }

        public Task<PermissibleValueResponse> CreateAsync(PermissibleValueCreateRequest request)
        {
            return _httpApiClient.RequestAsync<PermissibleValueResponse, PermissibleValueCreateFail>(group, request, HttpMethod.Post);
        }

        public Task<PermissibleValueResponse> UpdateAsync(PermissibleValuePatchRequest request)
        {
            return _httpApiClient.RequestAsync<PermissibleValueResponse, PermissibleValueUpdateFail>(group, request, HttpMethod.Put);
        }

        public Task<PermissibleValueResponse> DeleteAsync(PermissibleValueRequest request)
        {
            return _httpApiClient.RequestAsync<PermissibleValueResponse, PermissibleValueDeleteFail>(group, request, HttpMethod.Delete);
        }
    }
}
