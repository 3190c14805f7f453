/*
 * Declares listing incidents, a long-polling variant with its own request, and commenting on an
 * incident.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IIncidentsService
{
    public Task<IncidentsResponse> ListAsync(IncidentsRequest request);
    /// <summary>
    /// Returns the same response type as ListAsync.
    /// </summary>
    public Task<IncidentsResponse> LongPollingAsync(IncidentsLongPollingRequest request);
    public Task<IncidentCommentResponse> Comment(IncidentCommentUpdateRequest request);
}
