/*
 * Implements the template contract as a thin HTTP client: each method forwards its request to a
 * template route through one wrapped IHttpApiClient that every constructor builds and Dispose
 * releases. Create, update and delete share "/config/Template" and are told apart only by HTTP
 * method, while details uses its own subpath. Every call passes ConfigTemplateFail as the second
 * type argument.
 */
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Abstract.Config;
using Server.Helmets.Broker.SDK.Models.Requests.Config;
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using Server.Helmets.Broker.SDK.Enums;
using System;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Config;

public class ConfigTemplateClient : IConfigTemplateService, IDisposable
{
    private readonly IHttpApiClient _httpApiClient;

    /// <summary>
    /// HttpClientHandler is aliased to the library's type, not System.Net.Http's; the other
    /// constructor wraps a caller-supplied HttpClient.
    /// </summary>
    public ConfigTemplateClient(string host, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(new HttpClientHandler(host), requestContainer);
    public ConfigTemplateClient(HttpClient httpClient, IRequestContainer requestContainer) => _httpApiClient = new RestApiClient(httpClient,requestContainer);

    /// <summary>
    /// Disposes the owned API client; the null-conditional makes a null field harmless.
    /// </summary>
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Passes no HTTP method, so RequestAsync's default applies; DetailsAsync likewise.
    /// </summary>
    public Task<ConfigTemplatesResponse> GetAllAsync(ConfigTemplatesRequest request)
        => _httpApiClient.RequestAsync<ConfigTemplatesResponse, ConfigTemplateFail>("/config/Template", request);
    
    public Task<ConfigTemplateResponse> DetailsAsync(ConfigTemplateDetailsRequest request)
        => _httpApiClient.RequestAsync<ConfigTemplateResponse, ConfigTemplateFail>("/config/Template/Details", request);

    public Task<ConfigTemplateResponse> CreateAsync(ConfigTemplateCreateRequest request)
        => _httpApiClient.RequestAsync<ConfigTemplateResponse, ConfigTemplateFail>("/config/Template", request, HttpMethod.Post);

    public Task<ConfigTemplateResponse> UpdateAsync(ConfigTemplateUpdateRequest request)
        => _httpApiClient.RequestAsync<ConfigTemplateResponse, ConfigTemplateFail>("/config/Template", request, HttpMethod.Put);

    /// <summary>
    /// Reuses the details request type to identify the template to delete.
    /// </summary>
    public Task<ConfigTemplateResponse> DeleteAsync(ConfigTemplateDetailsRequest request)
        => _httpApiClient.RequestAsync<ConfigTemplateResponse, ConfigTemplateFail>("/config/Template", request, HttpMethod.Delete);

}
