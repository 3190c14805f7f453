/*
 * Wraps the customer helmet endpoints: registration, listing, details, stats and history,
 * deletion, company linking, condition and geofence views, and state-handler settings. Every
 * method forwards one request object to a single RestApiClient owned by the instance. The basePath
 * constant serves the create, list, update and delete calls, which differ only by HTTP method. The
 * host-string constructor also takes HttpClientSettings to set the handler timeout.
 */
using Server.Helmets.Broker.SDK.Abstract;
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.StateProcessing.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;


namespace Server.Helmets.Broker.SDK.Concrete.Customer;


public class HelmetsClient : IHelmetsService
{
    private readonly IHttpApiClient _httpApiClient;
    /// <summary>
    /// Shared by RegisterAsync, ListAsync, DeleteAsync and UpdateAsync; the other routes are
    /// written out in full even where they start with the same prefix.
    /// </summary>
    private const string basePath = "/customer/Helmets";

    public HelmetsClient(string host, IRequestContainer requestContainer, HttpClientSettings settings)
    {
        // A non-positive Timeout falls back to 100, so Timeout 30 passes 30 while 0 or -5 passes
        // 100. settings is read without a null check, so a null argument throws
        // NullReferenceException here.
        var httpClientHandler = new HttpClientHandler(host, settings.Timeout > 0 ? settings.Timeout : 100);
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    public HelmetsClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }

    public Task<HelmetCreateResponse> RegisterAsync(HelmetCreateRequest request)
    {
        // Registration and UpdateAsync both take HelmetCreateRequest; POST creates and PUT updates
        // on the same basePath.
        return _httpApiClient.RequestAsync<HelmetCreateResponse, HelmetCreateFail>(
            basePath, request, HttpMethod.Post);
    }

    /// <summary>
    /// See <see cref="IHelmetsService.ListAsync"/>.
    /// </summary>
    public Task<HelmetsDatarangeResponse> ListAsync(HelmetsRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetsDatarangeResponse, string>(
            basePath, request);
    }

    /// <summary>
    /// See <see cref="IHelmetsService.DetailsAsync"/>.
    /// </summary>
    public Task<HelmetDetailsResponse> DetailsAsync(HelmetDetailsRequest request)
    {
        // Details is sent to a sub-route of basePath, but the path is spelled out in full rather
        // than built from the constant.
        return _httpApiClient.RequestAsync<HelmetDetailsResponse, string>(
            "/customer/Helmets/Details", request);
    }

    public Task<HelmetStatsResponse> StatsAsync(HelmetStatsRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetStatsResponse, string>(
            "/customer/Helmets/Stats", request);
    }

    
    /// <summary>
    /// See <see cref="IHelmetsService.HistoryAsync"/>.
    /// </summary>
    public Task<HelmetHistoryResponse> HistoryAsync(
        HelmetStatsRequest request)
    {
        // Uses the same HelmetStatsRequest as StatsAsync; only the route differs between stats and
        // history.
        return _httpApiClient.RequestAsync<HelmetHistoryResponse, string>(
            "/customer/Helmets/History", request);
    }

    public Task DeleteAsync(
        HelmetDeleteRequest request)
    {
        // The single-type-argument RequestAsync returns a plain Task, so a successful delete
        // yields no response model.
        return _httpApiClient.RequestAsync<
            HelmetDeleteFail>(
            basePath, request, HttpMethod.Delete);
    }

    public Task<HelmetAttributesResponse> UpdateAsync(HelmetCreateRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetAttributesResponse, 
            HelmetUpdateFail>(basePath, request, HttpMethod.Put);
    }

    public Task DeleteCompanyLinkAsync(HelmetDeleteFromCompanyRequest request)
    {
        // Shares HelmetDeleteFail with DeleteAsync but sends the DELETE to its own
        // DeleteCompanyLink route.
        return _httpApiClient.RequestAsync<HelmetDeleteFail>(
            "/customer/Helmets/DeleteCompanyLink", request, HttpMethod.Delete);
    }

    public Task AddToCompanyAsync(HelmetAddToCompanyRequest request)
    {
        // Uses POST with a dedicated fail model and, like the deletes, returns no response model.
        return _httpApiClient.RequestAsync<HelmetAddToCompanyFail>(
            "/customer/Helmets/AddToCompany", request, HttpMethod.Post);
    }

    public Task<HelmetsWithConditionsDatarangeResponse> ListConditionsAsync(HelmetsRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetsWithConditionsDatarangeResponse, string>(
            "/customer/Helmets/Conditions", request);
    }

    public Task<GeofencesWithHelmetsDatarangeResponse> ListGeofencesAsync(HelmetsRequest request)
    {
        // Both condition views take HelmetsRequest, the same filter model as ListAsync.
        return _httpApiClient.RequestAsync<GeofencesWithHelmetsDatarangeResponse, string>(
            "/customer/Helmets/Geofences/Conditions", request);
    }


    public Task<HelmetRangeResponse> GetListAsync(ByUserRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetRangeResponse, string>(
            "/customer/Helmets/List", request);
    }
    
    public Task<HelmetRangeResponse> GetListUnlinkedAsync(ByUserRequest request)
    {
        // Same request and response types as GetListAsync; only the Unlinked route changes.
        return _httpApiClient.RequestAsync<HelmetRangeResponse, string>(
            "/customer/Helmets/List/Unlinked", request);
    }

    public Task<HelmetStateHandlersResponse> GetStateHandlersAsync(HelmetStateHandlersRequest request)
    {
        return _httpApiClient.RequestAsync<HelmetStateHandlersResponse, string>(
            "/customer/Helmets/StateHandlers", request);
    }

    public Task<StateHandlerSettingsResponse> GetStateHandlerSettingsAsync(HelmetSettingsRequest request)
    {
        // HttpMethod.Get is passed explicitly here, and UpdateStateHandlerSettingsAsync uses PUT
        // on the same route.
        return _httpApiClient.RequestAsync<StateHandlerSettingsResponse, string>(
            "/customer/Helmets/StateHandlerSettings", request, HttpMethod.Get);
    }
    
    public Task<StateHandlerSettingsResponse> UpdateStateHandlerSettingsAsync(HelmetSettingsUpdateRequest request)
    {
        return _httpApiClient.RequestAsync<StateHandlerSettingsResponse, HelmetSettingsFail>(
            "/customer/Helmets/StateHandlerSettings", request, HttpMethod.Put);
    }
}
