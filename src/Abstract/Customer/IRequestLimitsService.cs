/*
 * Declares the async operations on request limits: list, details, create, update and delete of
 * single limits, and reading or updating a limit group.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IRequestLimitsService
{
    Task<RequestLimitsResponse> GetAllAsync(RequestLimitsRequest request);
    Task<RequestLimitResponse> DetailsAsync(RequestLimitDetailsRequest request);
    Task<RequestLimitResponse> CreateAsync(RequestLimitCreateRequest request);
    Task<RequestLimitResponse> UpdateAsync(RequestLimitUpdateRequest request);
    /// <summary>
    /// Delete takes the same request model as DetailsAsync, so a limit is identified the same way
    /// for both.
    /// </summary>
    Task<RequestLimitResponse> DeleteAsync(RequestLimitDetailsRequest request);
    Task<RequestLimitsGroupResponse> GetGroupAsync(RequestLimitsGroupRequest request);
    /// <summary>
    /// Updating a group returns the group response, the same shape as GetGroupAsync.
    /// </summary>
    Task<RequestLimitsGroupResponse> UpdateGroupAsync(RequestLimitsGroupUpdateRequest request);
}
