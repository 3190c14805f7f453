/*
 * Update counterpart of the create request: it keys the handler by Id and CompanyId and carries
 * new StateHandler, Config and Comment values, but no helmet type.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CustomStateHandlerUpdateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public int? Id { get; set; }
    
    [Required]
    public StateHandler? StateHandler { get; set; }
    
    public string? Config { get; set; }
    
    public string? Comment { get; set; }
}
