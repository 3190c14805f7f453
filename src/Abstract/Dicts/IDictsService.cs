/*
 * Declares the async dictionary operations: a full read, a list read, and details, create, update
 * and delete of one dictionary.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Dicts;
using Server.Helmets.Broker.SDK.Models.Responses.Dicts;

namespace Server.Helmets.Broker.SDK.Abstract.Dicts;

public interface IDictsService
{
    Task<DictsResponse> GetAllAsync(DictRequest request);
    Task<DictsListResponse> GetListAsync(DictRequest request);
    Task<DictResponse> DetailsAsync(DictDetailsRequest request);
    Task<DictResponse> CreateAsync(DictCreateRequest request);
    Task<DictResponse> UpdateAsync(DictUpdateRequest request);
    /// <summary>
    /// Delete reuses the details request, so a dictionary is identified the same way for both.
    /// </summary>
    Task<DictResponse> DeleteAsync(DictDetailsRequest request);
}
