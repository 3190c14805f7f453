/*
 * Incident query with optional period bounds, a free-text OrderBy and a Take count.
 */
using System;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class IncidentsRequest
{
    public int UserId { get; set; }
    
    public DateTimeOffset? From { get; set; }
    
    public DateTimeOffset? To { get; set; }
    
    public string? OrderBy { get; set; }
    
    /// <summary>
    /// Defaults to 10 when the caller does not set it.
    /// </summary>
    public int Take { get; set; } = 10;
    
    public Enums.StateSource? StateSource { get; set; }
}
