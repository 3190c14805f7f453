/*
 * Maps long keys, one per helmet, to a validity flag.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Inner
{
    public class HelmetsAreValidResponse
    {
        public Dictionary<long, bool> HelmetsStatus { get; set; }
    }
}
