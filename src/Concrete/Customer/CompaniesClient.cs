/*
 * Wraps the customer companies endpoints as typed async calls, each method forwarding its request
 * object to one route through a single RestApiClient built in the constructor. Reads pass string
 * as the second type argument of RequestAsync, while create, update and delete name a dedicated
 * fail model instead. The instance owns that client for its lifetime and releases it in Dispose.
 */
using Server.Helmets.Broker.SDK.Abstract;
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;


namespace Server.Helmets.Broker.SDK.Concrete.Customer;


public class CompaniesClient : ICompaniesService
{
    private readonly IHttpApiClient _httpApiClient;
    
    public CompaniesClient(string host, IRequestContainer requestContainer)
    {
        // The HttpClientHandler built here is the Server.Lib one, not the System.Net.Http class.
        // Both namespaces are imported, so the using alias above the namespace is what picks this
        // type.
        var httpClientHandler = new HttpClientHandler(host); 
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    /// <summary>
    /// This overload wraps an HttpClient supplied by the caller instead of building a handler from
    /// a host string.
    /// </summary>
    public CompaniesClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }

    public Task<RolesRangeResponse> GetRolesAsync()
    {
        // Roles take no filter, so null is passed as the request object.
        return _httpApiClient.RequestAsync<RolesRangeResponse, string>(
            "/customer/Companies/Roles", null);
    }

    public Task<CompaniesResponse> GetAllAsync(CompaniesRequest request)
    {
        return _httpApiClient.RequestAsync<CompaniesResponse, string>(
            "/customer/Companies", request);
    }

    public Task<CompanyHelmetRangeResponse> GetHelmetsAsync(ByUserRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyHelmetRangeResponse, string>(
            "/customer/Companies/Helmets", request);
    }

    public Task<CompanyResponse> DetailsAsync(CompanyDetailsRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyResponse, string>(
            "/customer/Companies/Details", request);
    }

    public Task<CompanyResponse> CreateAsync(CompanyCreateRequest request)
    {
        // The POST here, and the PUT and DELETE below, all target the same route as GetAllAsync.
        // Only the HTTP method tells the server which operation is meant.
        return _httpApiClient.RequestAsync<CompanyResponse, CompanyCreateFail>(
            "/customer/Companies", request, HttpMethod.Post);
    }

    public Task<CompanyResponse> UpdateAsync(CompanyUpdateRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyResponse, CompanyUpdateFail>(
            "/customer/Companies", request, HttpMethod.Put);
    }

    public Task<CompanyResponse> DeleteAsync(CompanyDetailsRequest request)
    {
        // Deletion reuses CompanyDetailsRequest, the same model that identifies a company for
        // DetailsAsync, and still returns a CompanyResponse.
        return _httpApiClient.RequestAsync<CompanyResponse, CompanyDeleteFail>(
            "/customer/Companies", request, HttpMethod.Delete);
    }

    public Task<CompanyResponse> UpdateConfigAsync(CompanyUpdateConfigRequest request)
    {
        // Uses the same CompanyUpdateFail model as UpdateAsync but sends the PUT to the separate
        // Config route.
        return _httpApiClient.RequestAsync<CompanyResponse, CompanyUpdateFail>(
            "/customer/Companies/Config", request, HttpMethod.Put);
    }
}
