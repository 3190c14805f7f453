/*
 * Declares the asynchronous contract for access rights: per-right list, details, create, update
 * and delete, plus reading and updating a grouped view.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IAccessRightsService
{
    public Task<AccessRightsResponse> GetAllAsync(AccessRightsRequest request);
    public Task<AccessRightResponse> DetailsAsync(AccessRightDetailsRequest request);
    public Task<AccessRightResponse> CreateAsync(AccessRightCreateRequest request);
    public Task<AccessRightResponse> UpdateAsync(AccessRightUpdateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as DetailsAsync.
    /// </summary>
    public Task<AccessRightResponse> DeleteAsync(AccessRightDetailsRequest request);
    /// <summary>
    /// The group calls work on a separate group request and response pair rather than on single
    /// rights.
    /// </summary>
    public Task<AccessRightsGroupResponse> GetGroupAsync(AccessRightsGroupRequest request);
    public Task<AccessRightsGroupResponse> UpdateGroupAsync(AccessRightsGroupUpdateRequest request);
}
