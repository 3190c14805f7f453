/*
 * Exposes the customer company-reports endpoints as typed async calls. Each call hands a request
 * object to one RestApiClient, which whichever constructor is used creates and Dispose releases.
 * The list, create, update and delete calls share one route and differ only by HTTP method, while
 * details has its own sub-route. Each write names its own fail model, whereas reads pass string.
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


public class CompanyReportsClient : ICompanyReportsService
{
    private readonly IHttpApiClient _httpApiClient;

    /// <summary>
    /// Builds the Server.Lib handler from the host string alone, so it gets that handler's default
    /// settings; no timeout is passed here.
    /// </summary>
    public CompanyReportsClient(string host, IRequestContainer requestContainer)
    {
        var httpClientHandler = new HttpClientHandler(host); 
        _httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
    }
    
    public CompanyReportsClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpApiClient = new RestApiClient(httpClient, requestContainer);
    }
    
    public void Dispose()
    {
        _httpApiClient?.Dispose();
        GC.SuppressFinalize(this);
    }


    public Task<CompanyReportsResponse> GetAllAsync(CompanyReportsRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyReportsResponse, string>(
            "/customer/CompanyReports", request);
    }

    public Task<CompanyReportResponse> DetailsAsync(CompanyReportDetailsRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyReportResponse, string>(
            "/customer/CompanyReports/Details", request);
    }

    public Task<CompanyReportResponse> CreateAsync(CompanyReportCreateRequest request)
    {
        // Create and update send different request models to the same route, and only POST versus
        // PUT separates them.
        return _httpApiClient.RequestAsync<CompanyReportResponse, CompanyReportCreateFail>(
            "/customer/CompanyReports", request, HttpMethod.Post);
    }

    public Task<CompanyReportResponse> UpdateAsync(CompanyReportUpdateRequest request)
    {
        return _httpApiClient.RequestAsync<CompanyReportResponse, CompanyReportUpdateFail>(
            "/customer/CompanyReports", request, HttpMethod.Put);
    }


    public Task<CompanyReportResponse> DeleteAsync(CompanyReportDetailsRequest request)
    {
        // DeleteAsync takes the same CompanyReportDetailsRequest as DetailsAsync and returns the
        // report model rather than a bare Task.
        return _httpApiClient.RequestAsync<CompanyReportResponse, CompanyReportDeleteFail>(
            "/customer/CompanyReports", request, HttpMethod.Delete);
    }
}
