/*
 * Declares the asynchronous contract for companies: roles, listing, a company's helmets,
 * per-company create, read, update and delete, and a configuration update.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface ICompaniesService
{
    /// <summary>
    /// The only member without a request argument.
    /// </summary>
    public Task<RolesRangeResponse> GetRolesAsync();
    public Task<CompaniesResponse> GetAllAsync(CompaniesRequest request);
    public Task<CompanyHelmetRangeResponse> GetHelmetsAsync(ByUserRequest request);
    public Task<CompanyResponse> DetailsAsync(CompanyDetailsRequest request);
    public Task<CompanyResponse> CreateAsync(CompanyCreateRequest request);
    public Task<CompanyResponse> UpdateAsync(CompanyUpdateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as DetailsAsync.
    /// </summary>
    public Task<CompanyResponse> DeleteAsync(CompanyDetailsRequest request);
    /// <summary>
    /// Configuration has its own request type, separate from UpdateAsync.
    /// </summary>
    public Task<CompanyResponse> UpdateConfigAsync(CompanyUpdateConfigRequest request);
}
