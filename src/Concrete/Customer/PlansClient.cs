/*
 * Calls the Plans endpoints through a single IHttpApiClient, which either constructor creates and
 * Dispose releases. Unlike the PermissibleValues client, these paths sit at /Plans with no
 * /customer prefix. Single-plan operations put the request's Id into the path and also send the
 * request itself. Reads use string as the fail type, while create, delete and patch each have
 * their own fail type.
 */
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer
{
    public class PlansClient : IPlansService
    {
        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public PlansClient(string host, IRequestContainer requestContainer)
        {
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public PlansClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            _httpApiClient?.Dispose();

            GC.SuppressFinalize(this);
        }

        // -----------------------------------

        public Task<PlansRangeResponse> SelectAsync(PlansRangeRequest request)
        {
            return _httpApiClient.RequestAsync<PlansRangeResponse, string>($"/Plans", request);
        }

        public Task<PlanResponse> FindAsync(PlanRequest request)
        {
            // Reads request.Id before any network call, so a null request throws here; an Id of 42
            // gives the path /Plans/42.
            return _httpApiClient.RequestAsync<PlanResponse, string>($"/Plans/{request.Id}", request);
        }

        public Task<PlanResponse> CreateAsync(PlanCreateRequest request)
        {
            return _httpApiClient.RequestAsync<PlanResponse, PlanCreateFail>($"/Plans", request, HttpMethod.Post);
        }

        public Task<PlanResponse> DeleteAsync(PlanRequest request)
        {
            return _httpApiClient.RequestAsync<PlanResponse, PlanDeleteFail>($"/Plans/{request.Id}", request, HttpMethod.Delete);
        }

        public Task<PlanResponse> PatchAsync(PlanPatchRequest request)
        {
            // Uses HTTP PATCH on the same Id path as Find and Delete, with PlanPatchFail as the
            // error type.
            return _httpApiClient.RequestAsync<PlanResponse, PlanPatchFail>($"/Plans/{request.Id}", request, HttpMethod.Patch);
        }

        public Task<PlansFloorsResponse> GetFloorsAsync(PlansRangeRequest request)
        {
            // Takes the same PlansRangeRequest as SelectAsync but targets /Plans/Floors and reads
            // the body into PlansFloorsResponse instead of a range.
            return _httpApiClient.RequestAsync<PlansFloorsResponse, string>($"/Plans/Floors", request);
        }
    }
}
