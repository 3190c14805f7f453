/*
 * Records the tracking status of one incident, given by serial, event time and type, together with
 * the editor id and the time of the last update.
 */
using System;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class IncidentTrackingResponse
{
    public long   Serial     { get; set; }

    public DateTimeOffset            EventTime  { get; set; }

    public IncidentType              Type       { get; set; }

    public IncidentTrackStatus       Status     { get; set; }

    public DateTimeOffset            TrUpdated  { get; set; }

    public int                       TrEditorId { get; set; }
}
