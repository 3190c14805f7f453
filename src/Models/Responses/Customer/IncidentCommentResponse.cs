/*
 * Attaches a free-text comment to an incident given by helmet serial, incident type and event
 * time.
 */
using System;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class IncidentCommentResponse
{
    public long Serial { get; set; }

    public IncidentType Type { get; set; }

    public DateTimeOffset EventTime { get; set; }

    public string Comment { get; set; }
}
