/*
 * Pairs a helmet id with a company id, both as plain ints.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanyHelmetResponse
{
    public int HelmetId { get; set; }

    public int CompanyId { get; set; }
}
