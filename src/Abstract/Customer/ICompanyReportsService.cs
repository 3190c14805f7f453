/*
 * Declares the asynchronous list, details, create, update and delete contract for company reports,
 * each taking one request object and returning a typed response.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface ICompanyReportsService
{
    public Task<CompanyReportsResponse> GetAllAsync(CompanyReportsRequest request);
    public Task<CompanyReportResponse> DetailsAsync(CompanyReportDetailsRequest request);
    public Task<CompanyReportResponse> CreateAsync(CompanyReportCreateRequest request);
    public Task<CompanyReportResponse> UpdateAsync(CompanyReportUpdateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as DetailsAsync.
    /// </summary>
    public Task<CompanyReportResponse> DeleteAsync(CompanyReportDetailsRequest request);
}
