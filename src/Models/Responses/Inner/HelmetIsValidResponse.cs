/*
 * Reports with a single flag whether one helmet is valid.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Inner
{
    public class HelmetIsValidResponse
    {
        public bool IsValid { get; set; }
    }
}
