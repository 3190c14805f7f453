/*
 * Pairs a required helmet Id with a required To timestamp; both are nullable, so omitting either
 * fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetStateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public long? Id { get; set; }
    
    [Required]
    public DateTimeOffset? To { get; set; }
}
