/*
 * Declares the async operations on Ppe types: a ranged select, and find, create, delete and patch
 * of one type.
 */
using Server.Helmets.Broker.SDK.Models;
using Server.Helmets.Broker.SDK.Models.Responses.Manager;

// ReSharper disable once CheckNamespace
namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IPpeTypesService
{
    Task<PpeTypesRangeResponse> SelectAsync(PpeTypesRangeRequest request);

    Task<PpeTypeResponse> FindAsync(PpeTypeRequest request);

    Task<PpeTypeResponse> CreateAsync(PpeTypeCreateRequest request);

    /// <summary>
    /// Delete takes the same request model as FindAsync, so both identify a type the same way.
    /// </summary>
    Task<PpeTypeResponse> DeleteAsync(PpeTypeRequest request);

    Task<PpeTypeResponse> PatchAsync(PpeTypePatchRequest request);
}
