/*
 * Box-only counterpart of ByBboxAndPeriodRequest: a user and company scope plus the two corner
 * coordinates of IBBox, with no period or helmet.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class ByBboxRequest : IBBox
{
    public int UserId { get; set; }

    public int CompanyId { get; set; }
    
    [Required]
    public decimal MinLong { get; set; }
    
    [Required]
    public decimal MinLat { get; set; }
    
    [Required]
    public decimal MaxLong { get; set; }
    
    [Required]
    public decimal MaxLat { get; set; }
}
