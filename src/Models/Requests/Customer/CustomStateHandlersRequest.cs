/*
 * Optional filters made of a company id plus arrays of helmet types and state handlers; no field
 * is required.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CustomStateHandlersRequest
{
    public int UserId { get; set; }
    
    public int? CompanyId { get; set; }
    
    public HelmetType[]? TypeIds { get; set; }
    
    public StateHandler[]? StateHandlers { get; set; }
}
