/*
 * Implements the state handler configuration contract as a thin HTTP client: each method forwards
 * its request to one route through a single wrapped IHttpApiClient, which every constructor builds
 * and Dispose releases. Create, update and delete share "/config/StateHandler" and differ only by
 * HTTP method, while details has its own subpath. Every call passes a second type argument that
 * varies with the route, and verification uses a different one from the CRUD calls.
 */
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using Server.Helmets.StateProcessing.SDK.Models.Requests;
using Server.Helmets.StateProcessing.SDK.Models.Responses;
using Server.Helmets.StateProcessing.SDK.Enums;
using Server.Helmets.Broker.SDK.Abstract.Config;
using Server.Helmets.Broker.SDK.Models.Requests.Config;
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using Server.Helmets.Broker.SDK.Enums;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Config;

public class ConfigStateHandlerClient : IConfigStateHandlerService, System.IDisposable
{
    private readonly IHttpApiClient _httpApiClient;

    /// <summary>
    /// HttpClientHandler is aliased to the library's type, not System.Net.Http's; the second
    /// constructor wraps a caller-supplied HttpClient.
    /// </summary>
    public ConfigStateHandlerClient(string host, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
    public ConfigStateHandlerClient(HttpClient httpClient, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(httpClient,requestContainer);

    /// <summary>
    /// Disposes the wrapped API client, which this class creates in every constructor and so owns;
    /// the null-conditional call is a no-op if the field is null.
    /// </summary>
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        System.GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Passes no HTTP method, so RequestAsync's default applies; DetailsAsync does the same.
    /// </summary>
    public Task<ConfigStateHandlersResponse> GetAllAsync(ConfigStateHandlersRequest request)
        => _httpApiClient.RequestAsync<ConfigStateHandlersResponse, ConfigStateHandlersFail>("/config/StateHandler", request);
    
    public Task<ConfigStateHandlerResponse> DetailsAsync(ConfigStateHandlerDetailsRequest request)
        => _httpApiClient.RequestAsync<ConfigStateHandlerResponse, ConfigStateHandlersFail>("/config/StateHandler/Details", request);

    public Task<ConfigStateHandlerResponse> CreateAsync(ConfigStateHandlerCreateRequest request)
        => _httpApiClient.RequestAsync<ConfigStateHandlerResponse, ConfigStateHandlersFail>("/config/StateHandler", request, HttpMethod.Post);

    public Task<ConfigStateHandlerResponse> UpdateAsync(ConfigStateHandlerUpdateRequest request)
        => _httpApiClient.RequestAsync<ConfigStateHandlerResponse, ConfigStateHandlersFail>("/config/StateHandler", request, HttpMethod.Put);

    /// <summary>
    /// Reuses the details request type to identify the handler to delete.
    /// </summary>
    public Task<ConfigStateHandlerResponse> DeleteAsync(ConfigStateHandlerDetailsRequest request)
        => _httpApiClient.RequestAsync<ConfigStateHandlerResponse, ConfigStateHandlersFail>("/config/StateHandler", request, HttpMethod.Delete);

    /// <summary>
    /// Verification posts to its own route and uses VerifySettingsFail instead of
    /// ConfigStateHandlersFail as the second type argument.
    /// </summary>
    public Task<StateHandlerSettingsResponse> VerifyConfigAsync(VerifySettingsRequest request)
        => _httpApiClient.RequestAsync<StateHandlerSettingsResponse, VerifySettingsFail>("/config/Verify", request, HttpMethod.Post);
}
