using Server.Helmets.Broker.SDK.Abstract;
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer;

/// <summary>
/// Unlike the other customer clients, this one exposes only lookup and update, both on
/// "/customer/IncidentTracking".
/// </summary>
public class IncidentTrackingClient : IIncidentTrackingService
{
    private readonly IHttpApiClient _httpApiClient;

    /// <summary>
    /// Initializes a new instance of the <see cref="IncidentTrackingClient"/> class.
    /// </summary>
    /// <param name="host">The host URL for the API.</param>
    /// <param name="requestContainer">The request container for processing requests.</param>
    public IncidentTrackingClient(string host, IRequestContainer requestContainer)
    {
        // The local handler is kept only by _httpApiClient, and nothing else in this class can
        // reach it.
        var httpClientHandler = new HttpClientHandler(host);
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IncidentTrackingClient"/> class.
    /// </summary>
    /// <param name="httpClient">The HTTP client for API requests.</param>
    /// <param name="requestContainer">The request container for processing requests.</param>
    public IncidentTrackingClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        // No handler is created here, and requests go through the supplied HttpClient.
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }

    /// <summary>
    /// Releases resources and disposes of the HTTP API client.
    /// </summary>
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        // This tells the GC that no finalizer needs to run for this instance once it has been
        // disposed.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Retrieves a list of incidents based on the specified lookup criteria.
    /// </summary>
    /// <param name="request">The lookup criteria for incidents.</param>
    /// <returns>A task representing the asynchronous operation, containing the incident list response.</returns>
    public Task<IncidentTrackingListResponse> LookupAsync(IncidentTrackingLookupRequest request)
    {
        // No HttpMethod is given, so RestApiClient's default applies. That default is what
        // separates this call from UpdateAsync on the same path.
        return _httpApiClient.RequestAsync<IncidentTrackingListResponse, string>(
            "/customer/IncidentTracking", request);
    }

    /// <summary>
    /// Updates a specific incident tracking entry.
    /// </summary>
    /// <param name="request">The update request.</param>
    /// <returns>A task representing the asynchronous operation, containing the updated incident tracking response.</returns>
    public Task<IncidentTrackingResponse> UpdateAsync(IncidentTrackingUpdateRequest request)
    {
        // Update is sent as POST, not PUT, and it keeps string as its second type argument, like
        // the lookup call.
        return _httpApiClient.RequestAsync<IncidentTrackingResponse, string>(
            "/customer/IncidentTracking", request, HttpMethod.Post);
    }
}
