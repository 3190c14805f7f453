/*
 * Carries an array of basic helmet records under a single Data property.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetRangeResponse
{
    public HelmetResponse[] Data { get; set; }
}
