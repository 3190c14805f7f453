/*
 * Returns many PpeTypeResponse items through the shared generic DataRangeResponse wrapper.
 */
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PpeTypesRangeResponse : DataRangeResponse<PpeTypeResponse>
    {
    }
}
