/*
 * Carries an array of helmet-to-company links under a single Data property.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanyHelmetRangeResponse
{
    public CompanyHelmetResponse[] Data { get; set; }
}
