/*
 * Declares the async plan operations: a ranged select, lookup, create, delete and patch of one
 * plan, plus a floors query.
 */
using Server.Helmets.Broker.SDK.Models;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IPlansService
{
    Task<PlansRangeResponse> SelectAsync(PlansRangeRequest request);

    Task<PlanResponse> FindAsync(PlanRequest request);

    Task<PlanResponse> CreateAsync(PlanCreateRequest request);

    Task<PlanResponse> DeleteAsync(PlanRequest request);

    Task<PlanResponse> PatchAsync(PlanPatchRequest request);

    /// <summary>
    /// The floors query takes the same range request as SelectAsync, so a caller can reuse one
    /// request for both.
    /// </summary>
    Task<PlansFloorsResponse> GetFloorsAsync(PlansRangeRequest request);
}
