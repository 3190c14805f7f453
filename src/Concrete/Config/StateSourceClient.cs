/*
 * Implements the state source contract over HTTP: both methods call "/config/StateSource" through
 * one wrapped IHttpApiClient, distinguished only by HTTP method. The second type argument is plain
 * string in both calls.
 */
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Abstract.Config;
using Server.Helmets.Broker.SDK.Models.Requests.Config;
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using System;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Config;

public class StateSourceClient : IStateSourceService, IDisposable
{
    private readonly IHttpApiClient _httpApiClient;

    /// <summary>
    /// HttpClientHandler is the library type via the alias, not System.Net.Http's.
    /// </summary>
    public StateSourceClient(string host, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
    public StateSourceClient(HttpClient httpClient, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(httpClient,requestContainer);

    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Passes no method, so RequestAsync's default applies.
    /// </summary>
    public Task<StateSourceResponse> GetAsync(StateSourceRequest request)
        => _httpApiClient.RequestAsync<StateSourceResponse, string>("/config/StateSource", request);

    /// <summary>
    /// Setting posts to the same route that GetAsync reads.
    /// </summary>
    public Task<StateSourceResponse> SetAsync(StateSourceUpdateRequest request)
        => _httpApiClient.RequestAsync<StateSourceResponse, string>("/config/StateSource", request, HttpMethod.Post);
}
