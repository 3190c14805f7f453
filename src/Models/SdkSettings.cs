/*
 * Holds a route prefix and an optional version string for the SDK.
 */
namespace Server.Helmets.Broker.SDK.Models
{
    public class SdkSettings
    {
        public string RoutePrefix { get; set; }
        public string? Version { get; set; }
    }
}
