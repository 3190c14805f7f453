/*
 * Declares the asynchronous contract for permissible values: ranged select, per-user list, find,
 * create, update and delete.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IPermissibleValueService
{
    public Task<PermissibleValueRangeResponse> SelectAsync(PermissibleValueRangeRequest request);
    public Task<PermissibleValuePropertiesRangeResponse> ListAsync(ByUserRequest request);
    public Task<PermissibleValueResponse> FindAsync(PermissibleValueRequest request);
    public Task<PermissibleValueResponse> CreateAsync(PermissibleValueCreateRequest request);
    /// <summary>
    /// Updating takes a patch request.
    /// </summary>
    public Task<PermissibleValueResponse> UpdateAsync(PermissibleValuePatchRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as FindAsync.
    /// </summary>
    public Task<PermissibleValueResponse> DeleteAsync(PermissibleValueRequest request);
}
