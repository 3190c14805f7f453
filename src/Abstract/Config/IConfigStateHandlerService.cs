/*
 * Declares the asynchronous contract for state handler configurations: the usual list, details,
 * create, update and delete calls, plus a settings check. Each call takes one request object and
 * returns a typed response.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using System.Threading.Tasks;
using Server.Helmets.StateProcessing.SDK.Models.Requests;
using Server.Helmets.StateProcessing.SDK.Models.Responses;
using Server.Helmets.Broker.SDK.Models.Requests.Config;

namespace Server.Helmets.Broker.SDK.Abstract.Config;

public interface IConfigStateHandlerService
{
    public Task<ConfigStateHandlersResponse> GetAllAsync(ConfigStateHandlersRequest request);
    public Task<ConfigStateHandlerResponse> DetailsAsync(ConfigStateHandlerDetailsRequest request);
    public Task<ConfigStateHandlerResponse> CreateAsync(ConfigStateHandlerCreateRequest request);
    public Task<ConfigStateHandlerResponse> UpdateAsync(ConfigStateHandlerUpdateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as DetailsAsync and returns the single-handler
    /// response.
    /// </summary>
    public Task<ConfigStateHandlerResponse> DeleteAsync(ConfigStateHandlerDetailsRequest request);
    /// <summary>
    /// Request and response here come from the state processing SDK, not the broker's config
    /// models.
    /// </summary>
    public Task<StateHandlerSettingsResponse> VerifyConfigAsync(VerifySettingsRequest request);
}
