/*
 * Declares the asynchronous list, details, create, update and delete contract for custom state
 * handlers, each taking one request object and returning a typed response.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface ICustomStateHandlersService
{
    public Task<CustomStateHandlersResponse> GetAllAsync(CustomStateHandlersRequest request);
    public Task<CustomStateHandlerResponse> DetailsAsync(CustomStateHandlerDetailsRequest request);
    public Task<CustomStateHandlerResponse> CreateAsync(CustomStateHandlerCreateRequest request);
    public Task<CustomStateHandlerResponse> UpdateAsync(CustomStateHandlerUpdateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as DetailsAsync and returns the single-handler
    /// response.
    /// </summary>
    public Task<CustomStateHandlerResponse> DeleteAsync(CustomStateHandlerDetailsRequest request);
}
