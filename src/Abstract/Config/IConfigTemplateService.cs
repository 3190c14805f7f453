/*
 * Declares the asynchronous list, details, create, update and delete contract for configuration
 * templates, each taking one request object and returning a typed response.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Config;

namespace Server.Helmets.Broker.SDK.Abstract.Config;

public interface IConfigTemplateService
{
    public Task<ConfigTemplatesResponse> GetAllAsync(ConfigTemplatesRequest request);
    public Task<ConfigTemplateResponse> DetailsAsync(ConfigTemplateDetailsRequest request);
    public Task<ConfigTemplateResponse> CreateAsync(ConfigTemplateCreateRequest request);
    public Task<ConfigTemplateResponse> UpdateAsync(ConfigTemplateUpdateRequest request);
    /// <summary>
    /// Uses the details request to identify the template to delete.
    /// </summary>
    public Task<ConfigTemplateResponse> DeleteAsync(ConfigTemplateDetailsRequest request);

}
