/*
 * Declares reading and setting the state source configuration; both calls return
 * StateSourceResponse.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Config;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Config;

namespace Server.Helmets.Broker.SDK.Abstract.Config;

public interface IStateSourceService
{
    public Task<StateSourceResponse> GetAsync(StateSourceRequest request);
    public Task<StateSourceResponse> SetAsync(StateSourceUpdateRequest request);
}
