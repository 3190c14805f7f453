/*
 * Carries the user, an optional LastReceiptTime and an optional StateSource for polling incidents.
 */
using System;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class IncidentsLongPollingRequest
{
    public int UserId { get; set; }
    
    public DateTimeOffset? LastReceiptTime { get; set; }

    public Enums.StateSource? StateSource { get; set; }
}
