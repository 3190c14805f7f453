/*
 * Declares looking up incident tracking entries as a list and updating one entry, both
 * asynchronously.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IIncidentTrackingService
{
    public Task<IncidentTrackingListResponse> LookupAsync(IncidentTrackingLookupRequest request);
    /// <summary>
    /// Updating returns a single entry, not a list.
    /// </summary>
    public Task<IncidentTrackingResponse> UpdateAsync(IncidentTrackingUpdateRequest request);
}
