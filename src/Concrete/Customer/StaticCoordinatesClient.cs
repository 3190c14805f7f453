/*
 * Calls the StaticCoordinates endpoints under /customer, forwarding each typed request to one
 * IHttpApiClient with an explicit HTTP method and a fail type. Get, Create, Update and Delete all
 * share the path /customer/StaticCoordinates and are told apart only by method. The range and
 * AllActual queries use the /List and /AllActual suffixes. The client is built by either
 * constructor and owned until Dispose releases it.
 */
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer
{
    /// <summary>
    /// Static coordinates client service
    /// </summary>
    public class StaticCoordinatesClient : IStaticCoordinatesService
    {
        /// <summary>
        /// Http client for executing requests
        /// </summary>
        private readonly IHttpApiClient _httpApiClient;

        public StaticCoordinatesClient(string host, IRequestContainer requestContainer, HttpClientSettings settings)
        {
            // A Timeout of zero or less falls back to 100, while a Timeout of 30 is passed through
            // unchanged.
            HttpClientHandler httpClientHandler = new HttpClientHandler(host, settings.Timeout > 0 ? settings.Timeout : 100);

            _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
        }

        public StaticCoordinatesClient(HttpClient httpClient, IRequestContainer requestContainer)
        {
            _httpApiClient = new RestApiClient(httpClient, requestContainer);
        }

        public void Dispose()
        {
            _httpApiClient?.Dispose();

            GC.SuppressFinalize(this);
        }

        public Task<StaticCoordinatesResponse> GetAsync(StaticCoordinatesGetRequest getRequest, CancellationToken cancellationToken)
        {
            // Sends an explicit GET to the base path; Create, Update and Delete reach the same
            // path with POST, PUT and DELETE.
            return _httpApiClient.RequestAsync<StaticCoordinatesResponse, StaticCoordinatesGetFails>("/customer/StaticCoordinates", getRequest, HttpMethod.Get);
        }

        public Task<StaticCoordinatesRangeResponse> GetRangeAsync(StaticCoordinatesGetRangeRequest getRangeRequest, CancellationToken cancellationToken)
        {
            // Returns one range object from /List, whereas GetAllActualAsync below reads a bare
            // sequence.
            return _httpApiClient.RequestAsync<StaticCoordinatesRangeResponse, StaticCoordinatesGetFails>("/customer/StaticCoordinates/List", getRangeRequest, HttpMethod.Get);
        }

        public Task<IEnumerable<StaticCoordinatesResponse>> GetAllActualAsync(StaticCoordinatesGetAllActualRequest getAllActualRequest, CancellationToken cancellationToken)
        {
            // The response type is IEnumerable<StaticCoordinatesResponse>, so the body is read as
            // a collection of single-item responses rather than as a wrapper object.
            return _httpApiClient.RequestAsync<IEnumerable<StaticCoordinatesResponse>, StaticCoordinatesGetFails>("/customer/StaticCoordinates/AllActual", getAllActualRequest, HttpMethod.Get);
        }

        public Task<StaticCoordinatesResponse> CreateAsync(StaticCoordinatesCreateRequest createRequest, CancellationToken cancellationToken)
        {
            return _httpApiClient.RequestAsync<StaticCoordinatesResponse, StaticCoordinatesCreateFails>("/customer/StaticCoordinates", createRequest, HttpMethod.Post);
        }

        public Task<StaticCoordinatesResponse> UpdateAsync(StaticCoordinatesCreateRequest createRequest, CancellationToken cancellationToken)
        {
            // Sends PUT to the base path with the same request type that CreateAsync takes; errors
            // are read into StaticCoordinatesUpdateFails.
            return _httpApiClient.RequestAsync<StaticCoordinatesResponse, StaticCoordinatesUpdateFails>("/customer/StaticCoordinates", createRequest, HttpMethod.Put);
        }

        public Task<StaticCoordinatesResponse> DeleteAsync(StaticCoordinatesDeleteRequest deleteRequest, CancellationToken cancellationToken)
        {
            // DELETE also returns a StaticCoordinatesResponse, and errors are read with
            // StaticCoordinatesDeleteFails.
            return _httpApiClient.RequestAsync<StaticCoordinatesResponse, StaticCoordinatesDeleteFails>("/customer/StaticCoordinates", deleteRequest, HttpMethod.Delete);
        }
    }
}
