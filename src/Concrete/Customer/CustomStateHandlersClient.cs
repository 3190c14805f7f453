/*
 * Maps the customer custom-state-handler endpoints onto async methods that forward a request
 * object to a single RestApiClient and return the typed response model. Create, update and delete
 * all share one fail model, CustomStateHandlerFail. All three target the same route as the list
 * call, separated only by HTTP method. The wrapped client is owned by this instance and released
 * in Dispose.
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
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;


namespace Server.Helmets.Broker.SDK.Concrete.Customer;


public class CustomStateHandlersClient : ICustomStateHandlersService
{
    /// <summary>
    /// Assigned once in a constructor and used by every request method below.
    /// </summary>
    private readonly IHttpApiClient _httpApiClient;

    public CustomStateHandlersClient(string host, IRequestContainer requestContainer)
    {
        var httpClientHandler = new HttpClientHandler(host); 
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    public CustomStateHandlersClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }

    public Task<CustomStateHandlersResponse> GetAllAsync(CustomStateHandlersRequest request)
    {
        return _httpApiClient.RequestAsync<CustomStateHandlersResponse, string>(
            "/customer/CustomStateHandlers", request);
    }

    public Task<CustomStateHandlerResponse> DetailsAsync(CustomStateHandlerDetailsRequest request)
    {
        // Details is the only read with its own sub-route; GetAllAsync uses the bare collection
        // route.
        return _httpApiClient.RequestAsync<
            CustomStateHandlerResponse, string>(
            "/customer/CustomStateHandlers/Details", request);
    }

    public Task<CustomStateHandlerResponse> CreateAsync(
        CustomStateHandlerCreateRequest request)
    {
        // Unlike the other clients here, create, update and delete all name the same fail type
        // instead of one per operation.
        return _httpApiClient.RequestAsync<
            CustomStateHandlerResponse, CustomStateHandlerFail>(
            "/customer/CustomStateHandlers", request, HttpMethod.Post);
    }

    public Task<CustomStateHandlerResponse> UpdateAsync(
        CustomStateHandlerUpdateRequest request)
    {
        return _httpApiClient.RequestAsync<
            CustomStateHandlerResponse, CustomStateHandlerFail>(
            "/customer/CustomStateHandlers", request, HttpMethod.Put);
    }


    public Task<CustomStateHandlerResponse> DeleteAsync(
        CustomStateHandlerDetailsRequest request)
    {
        // Delete is identified by CustomStateHandlerDetailsRequest, the same model DetailsAsync
        // uses, and still returns a CustomStateHandlerResponse.
        return _httpApiClient.RequestAsync<CustomStateHandlerResponse, CustomStateHandlerFail>(
            "/customer/CustomStateHandlers", request, HttpMethod.Delete);
    }
}
