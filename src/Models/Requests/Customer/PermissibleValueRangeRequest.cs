/*
 * Scopes permissible values to one company; CompanyId must be non-null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class PermissibleValueRangeRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
}
