/*
 * Declares the async customer user operations: listing users, adding or deleting one, and reading
 * or updating a user config.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IUsersService
{
    Task<UserListResponse> GetAllAsync(UserListRequest request);
    /// <summary>
    /// Add and delete return no result and share UserActionRequest.
    /// </summary>
    Task AddAsync(UserActionRequest request);
    Task DeleteAsync(UserActionRequest request);
    Task<UserConfigResponse> GetConfigAsync(UserConfigRequest request);
    Task<UserConfigResponse> UpdateConfigAsync(UserConfigUpdateRequest request);
}
