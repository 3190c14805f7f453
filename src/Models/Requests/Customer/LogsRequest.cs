/*
 * Log query that extends DataRangeRequest with optional text, severity, helmet and period filters;
 * unlike the sibling requests it has no UserId.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.ApiInteraction.Models;
using System;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class LogsRequest : DataRangeRequest
{
    public string? Q { get; set; }
    public LogSeverity? Severity { get; set; }
    public int? HelmetId { get; set; }
    public DateTimeOffset? From { get; set; }
    public DateTimeOffset? To { get; set; }
}
