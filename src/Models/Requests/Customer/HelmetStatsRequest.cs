/*
 * Period query for one helmet: Id and From are required, while To and StateSource are optional and
 * may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetStatsRequest
{
    public int UserId { get; set; }
    
    [Required]
    public long? Id { get; set; }
    
    [Required]
    public DateTimeOffset? From { get; set; }
    
    public DateTimeOffset? To { get; set; }
    
    public StateSource? StateSource { get; set; }
}
