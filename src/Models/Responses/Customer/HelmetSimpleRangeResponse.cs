/*
 * Carries an array of helmet summaries, which have no Id, under Data.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetSimpleRangeResponse
{
    public HelmetSimpleResponse[] Data { get; set; }
}
