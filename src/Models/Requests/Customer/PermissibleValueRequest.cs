/*
 * Identifies one permissible-value rule by Id within a company; both ids are required to be
 * non-null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class PermissibleValueRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? Id { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
}
