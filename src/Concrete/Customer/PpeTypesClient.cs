/*
 * Gives access to the PpeTypes endpoints at /PpeTypes and follows the same pattern as the Plans
 * client: one IHttpApiClient built by either constructor and owned until Dispose, with per-item
 * calls that embed request.Id in the path.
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
    public class PpeTypesClient : IPpeTypesService
    {
        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public PpeTypesClient(string host, IRequestContainer requestContainer)
        {
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, 100);

            // Either constructor leaves _httpApiClient assigned, and every request method relies
            // on that.
            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public PpeTypesClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            _httpApiClient?.Dispose();

            GC.SuppressFinalize(this);
        }

        // -----------------------------------

        public Task<PpeTypesRangeResponse> SelectAsync(PpeTypesRangeRequest request)
        {
            return _httpApiClient.RequestAsync<PpeTypesRangeResponse, string>($"/PpeTypes", request);
        }

        public Task<PpeTypeResponse> FindAsync(PpeTypeRequest request)
        {
            // Builds /PpeTypes/{Id} from the request, so the request must be non-null; an Id of 7
            // yields /PpeTypes/7.
            return _httpApiClient.RequestAsync<PpeTypeResponse, string>($"/PpeTypes/{request.Id}", request);
        }

        public Task<PpeTypeResponse> CreateAsync(PpeTypeCreateRequest request)
        {
            return _httpApiClient.RequestAsync<PpeTypeResponse, PpeTypeCreateFail>($"/PpeTypes", request, HttpMethod.Post);
        }

        public Task<PpeTypeResponse> DeleteAsync(PpeTypeRequest request)
        {
            // Delete passes string as its fail type, as the reads do, while Create and Patch read
            // errors into PpeTypeCreateFail and PpeTypePatchFail.
            return _httpApiClient.RequestAsync<PpeTypeResponse, string>($"/PpeTypes/{request.Id}", request, HttpMethod.Delete);
        }

        public Task<PpeTypeResponse> PatchAsync(PpeTypePatchRequest request)
        {
            // Sends PATCH to the same Id path that Find and Delete use; only the method, the body
            // type and the fail type differ.
            return _httpApiClient.RequestAsync<PpeTypeResponse, PpeTypePatchFail>($"/PpeTypes/{request.Id}", request, HttpMethod.Patch);
        }
    }
}
