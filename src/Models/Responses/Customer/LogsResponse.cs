/*
 * Wraps log entries in the shared data-range response. Each entry holds a helmet id, a creation
 * time, a severity and a text description.
 */
using System;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class LogsResponse : Server.Lib.ApiInteraction.Models.DataRangeResponse<LogItem>
{
}

public class LogItem
{
    public long Id { get; set; }

    public int HelmetId { get; set; }

    public DateTimeOffset TrCreated { get; set; }

    public LogSeverity Severity { get; set; }

    public string Description { get; set; }
}
