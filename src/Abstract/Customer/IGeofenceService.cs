/*
 * Declares the asynchronous contract for geofences: company-wide listings in several shapes,
 * per-geofence create, update, delete and details, and a filtered list.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IGeofenceService
{
    public Task<GeofenceListResponse> GetAllAsync(ByCompanyRequest request);
    /// <summary>
    /// Create and update return the geofence properties directly, without a response wrapper.
    /// </summary>
    public Task<GeofenceProperties> CreateAsync(GeofenceCreateRequest request);
    public Task<GeofenceProperties> UpdateAsync(GeofenceUpdateRequest request);
    /// <summary>
    /// Returns no payload; completion of the task is the only result.
    /// </summary>
    public Task DeleteAsync(GeofenceDetailsRequest request);
    public Task<GeofenceDetailsResponse> GetDetailsAsync(GeofenceDetailsRequest request);
    public Task<GeofenceListResponse> GetListDetailsAsync(ByCompanyRequest request);
    public Task<GeofencePropertiesResponse> GetAllPropertiesAsync(ByCompanyRequest request);
    /// <summary>
    /// The only listing that takes its own request type instead of ByCompanyRequest.
    /// </summary>
    public Task<GeofenceListResponse> GetListAsync(GeofenceListRequest request);
}
