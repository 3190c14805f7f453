/*
 * Identifies one custom state handler by Id within a company; validation rejects either id when it
 * is null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CustomStateHandlerDetailsRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public int? Id { get; set; }
}
