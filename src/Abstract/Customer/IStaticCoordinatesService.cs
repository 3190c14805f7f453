/*
 * Declares the async operations on static coordinates: single and ranged reads, a read of all
 * actual entries, and create, delete and update, each accepting a CancellationToken.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IStaticCoordinatesService
{
    Task<StaticCoordinatesResponse> GetAsync(StaticCoordinatesGetRequest getRequest, CancellationToken cancellationToken);

    Task<StaticCoordinatesRangeResponse> GetRangeAsync(StaticCoordinatesGetRangeRequest getRangeRequest,
                                                       CancellationToken cancellationToken);

    /// <summary>
    /// Unlike the other reads, this returns a plain sequence of single responses rather than a
    /// range response model.
    /// </summary>
    Task<IEnumerable<StaticCoordinatesResponse>> GetAllActualAsync(StaticCoordinatesGetAllActualRequest getAllActualRequest,
                                                                   CancellationToken cancellationToken);


    Task<StaticCoordinatesResponse> CreateAsync(StaticCoordinatesCreateRequest createRequest, CancellationToken cancellationToken);

    Task<StaticCoordinatesResponse> DeleteAsync(StaticCoordinatesDeleteRequest deleteRequest, CancellationToken cancellationToken);

    /// <summary>
    /// Update takes the create request model, so callers build the same shape for create and
    /// update.
    /// </summary>
    Task<StaticCoordinatesResponse> UpdateAsync(StaticCoordinatesCreateRequest createRequest, CancellationToken cancellationToken);
}
