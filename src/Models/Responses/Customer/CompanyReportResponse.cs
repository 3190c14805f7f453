/*
 * Describes one named report record tied to a company by CompanyId.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanyReportResponse
{
    public int Id { get; set; }

    public int CompanyId { get; set; }

    public string Name { get; set; }
}
