/*
 * Carries a new Name for the report identified by Id within CompanyId; validation rejects any of
 * the three left null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CompanyReportUpdateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? Id { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public string? Name { get; set; }
}
