/*
 * Pairs a helmet serial number with a target company id.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetAddToCompanyRequest
{
    public int UserId { get; set; }
    
    public long Serial { get; set; }
    
    public int CompanyId { get; set; }
}
