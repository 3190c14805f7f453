/*
 * Identifies one helmet by a required Id, with an optional To timestamp and an optional
 * StateSource that may both stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetDetailsRequest
{
    public int UserId { get; set; }
    
    [Required]
    public long? Id { get; set; }
    
    public DateTimeOffset? To { get; set; }
    
    public StateSource? StateSource { get; set; }
}
