/*
 * Stats query scoped by user, with optional company and state source filters.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetsStatsRequest
{
    public int UserId { get; set; }
    
    public int? CompanyId { get; set; }
    
    public StateSource? StateSource { get; set; }
}
