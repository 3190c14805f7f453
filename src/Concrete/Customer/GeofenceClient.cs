/*
 * Gives typed async access to the customer geofence endpoints, every method passing its request to
 * one RestApiClient that the instance owns until Dispose. Reads come in several shapes: a list by
 * company, a filtered list, a list with details, per-company properties and a single geofence's
 * details. Create and update return the GeofenceProperties model directly rather than a response
 * wrapper. Delete returns a bare Task, so no body reaches the caller.
 */
using Server.Helmets.Broker.SDK.Abstract;
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using Server.Lib.Geo.Models;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer;

/// <summary>
/// A ready-to-use client for geofences controller.
/// </summary>
public class GeofenceClient : IGeofenceService
{
    /// <summary>
    /// Set once in whichever constructor runs and shared by every request method; both constructors
    /// wrap their transport in a RestApiClient.
    /// </summary>
    private readonly IHttpApiClient _httpApiClient;
    
    public GeofenceClient(string host, IRequestContainer requestContainer)
    {
        var httpClientHandler = new HttpClientHandler(host); 
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    public GeofenceClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.GetAllAsync"/>.
    /// </summary>
    public Task<GeofenceListResponse> GetAllAsync(ByCompanyRequest request)
    {
        // GetAllAsync and GetListDetailsAsync both take a ByCompanyRequest and return the same
        // GeofenceListResponse type, so only the route separates them.
        return _httpApiClient.RequestAsync<GeofenceListResponse, string>(
            "/customer/Geofences", request);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.GetDetailsAsync"/>.
    /// </summary>
    public Task<GeofenceDetailsResponse> GetDetailsAsync(GeofenceDetailsRequest request)
    {
        // This is the only read here that names a dedicated fail model, GeofenceGetFail, instead
        // of string.
        return _httpApiClient.RequestAsync<GeofenceDetailsResponse, GeofenceGetFail>(
            "/customer/Geofences/Details", request);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.GetListAsync"/>.
    /// </summary>
    public Task<GeofenceListResponse> GetListAsync(GeofenceListRequest request)
    {
        // Takes GeofenceListRequest rather than ByCompanyRequest and sends it to the List route.
        return _httpApiClient.RequestAsync<GeofenceListResponse, string>(
            "/customer/Geofences/List", request);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.GetListDetailsAsync"/>.
    /// </summary>
    public Task<GeofenceListResponse> GetListDetailsAsync(ByCompanyRequest request)
    {
        return _httpApiClient.RequestAsync<GeofenceListResponse, string>(
            "/customer/Geofences/List/Details", request);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.GetAllPropertiesAsync"/>.
    /// </summary>
    public Task<GeofencePropertiesResponse> GetAllPropertiesAsync(ByCompanyRequest request)
    {
        return _httpApiClient.RequestAsync<GeofencePropertiesResponse, string>(
            "/customer/Geofences/Properties", request);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.CreateAsync"/>.
    /// </summary>
    public Task<GeofenceProperties> CreateAsync(
        GeofenceCreateRequest request)
    {
        // Create and update share the collection route and the GeofenceProperties result type,
        // differing by POST versus PUT and by their fail models.
        return _httpApiClient.RequestAsync<
            GeofenceProperties, GeofenceCreateFail>(
            "/customer/Geofences", request, HttpMethod.Post);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.UpdateAsync"/>.
    /// </summary>
    public Task<GeofenceProperties> UpdateAsync(
        GeofenceUpdateRequest request)
    {
        return _httpApiClient.RequestAsync<
            GeofenceProperties, GeofenceUpdateFail>(
            "/customer/Geofences", request, HttpMethod.Put);
    }

    /// <summary>
    /// See <see cref="IGeofenceService.DeleteAsync"/>.
    /// </summary>
    public Task DeleteAsync(GeofenceDetailsRequest request)
    {
        // This overload of RequestAsync takes only the fail type, matching the non-generic Task
        // return.
        return _httpApiClient.RequestAsync<GeofenceDeleteFail>(
            "/customer/Geofences", request, HttpMethod.Delete);
    }
}
