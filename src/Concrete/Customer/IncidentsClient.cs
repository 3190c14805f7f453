/*
 * Exposes the customer incidents endpoints as typed async calls over one RestApiClient that the
 * instance owns until Dispose. The list and long-polling calls return the same IncidentsResponse
 * type from separate routes. The comment call reuses the list route with PUT.
 */
using Server.Helmets.Broker.SDK.Abstract;
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Query.SDK.Enums;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;


namespace Server.Helmets.Broker.SDK.Concrete.Customer;


public class IncidentsClient : IIncidentsService
{
    private readonly IHttpApiClient _httpApiClient;

    public IncidentsClient(string host, IRequestContainer requestContainer, HttpClientSettings settings)
    {
        // As in the helmet client, a Timeout of zero or less becomes 100, and a null settings
        // throws when Timeout is read.
        var httpClientHandler = new HttpClientHandler(host, settings.Timeout > 0 ? settings.Timeout : 100);
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    public IncidentsClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }

    public Task<IncidentsResponse> ListAsync(IncidentsRequest request)
    {
        return _httpApiClient.RequestAsync<IncidentsResponse, string>(
            "/customer/Incidents", request);
    }

    public Task<IncidentsResponse> LongPollingAsync(IncidentsLongPollingRequest request)
    {
        // Takes its own IncidentsLongPollingRequest but yields the same response type as
        // ListAsync.
        return _httpApiClient.RequestAsync<IncidentsResponse, string>(
            "/customer/Incidents/LongPolling", request);
    }

    public Task<IncidentCommentResponse> Comment(IncidentCommentUpdateRequest request)
    {
        // Comment lacks the Async suffix yet still returns a Task; it reuses the ListAsync route,
        // told apart by PUT.
        return _httpApiClient.RequestAsync<IncidentCommentResponse, IncidentCommentUpdateFail>(
            "/customer/Incidents", request, HttpMethod.Put);
    }
}
