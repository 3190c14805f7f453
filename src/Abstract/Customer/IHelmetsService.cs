/*
 * Declares the asynchronous contract for helmets: registration and updates, listings, details,
 * statistics and history, company linking, and per-helmet state handler settings. Several members
 * share request types, so one request object can drive related calls, such as a list and its
 * conditions or geofence view. The settings calls return a type from the state processing SDK.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.StateProcessing.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IHelmetsService
{
    public Task<HelmetCreateResponse> RegisterAsync(HelmetCreateRequest request);
    public Task<HelmetsDatarangeResponse> ListAsync(HelmetsRequest request);
    public Task<HelmetDetailsResponse> DetailsAsync(HelmetDetailsRequest request);
    public Task<HelmetStatsResponse> StatsAsync(HelmetStatsRequest request);
    /// <summary>
    /// Delete, unlink and add-to-company return no payload; completion of the task is the only
    /// result.
    /// </summary>
    public Task DeleteAsync(HelmetDeleteRequest request);
    /// <summary>
    /// Updating takes the same request type as RegisterAsync.
    /// </summary>
    public Task<HelmetAttributesResponse> UpdateAsync(HelmetCreateRequest request);
    public Task DeleteCompanyLinkAsync(HelmetDeleteFromCompanyRequest request);
    public Task AddToCompanyAsync(HelmetAddToCompanyRequest request);
    /// <summary>
    /// Takes the same HelmetsRequest as ListAsync and ListGeofencesAsync.
    /// </summary>
    public Task<HelmetsWithConditionsDatarangeResponse> ListConditionsAsync(HelmetsRequest request);
    public Task<GeofencesWithHelmetsDatarangeResponse> ListGeofencesAsync(HelmetsRequest request);
    /// <summary>
    /// Shares HelmetStatsRequest with StatsAsync, so one request can fetch both statistics and
    /// history.
    /// </summary>
    public Task<HelmetHistoryResponse> HistoryAsync(HelmetStatsRequest request);
    public Task<HelmetRangeResponse> GetListAsync(ByUserRequest request);
    /// <summary>
    /// Takes the same ByUserRequest as GetListAsync.
    /// </summary>
    public Task<HelmetRangeResponse> GetListUnlinkedAsync(ByUserRequest request);
    public Task<HelmetStateHandlersResponse> GetStateHandlersAsync(HelmetStateHandlersRequest request);
    public Task<StateHandlerSettingsResponse> GetStateHandlerSettingsAsync(HelmetSettingsRequest request);
    /// <summary>
    /// Returns the same settings type as GetStateHandlerSettingsAsync.
    /// </summary>
    public Task<StateHandlerSettingsResponse> UpdateStateHandlerSettingsAsync(HelmetSettingsUpdateRequest request);
}
