/*
 * Carries just the caller and the company that a query is scoped to.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class ByCompanyRequest
{
    public int UserId { get; set; }
    
    public int CompanyId { get; set; }
}
