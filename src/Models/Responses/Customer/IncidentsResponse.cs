/*
 * Returns incident properties from the query SDK, together with the oldest and last receipt times
 * and a lookup of helmet summaries keyed by long.
 */
using System;
using System.Collections.Generic;
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class IncidentsResponse
{
    public DateTimeOffset OldestReceiptTime { get; set; }

    public DateTimeOffset LastReceiptTime { get; set; }

    public IncidentProperties[] Data { get; set; }

    public Dictionary<long, HelmetSimpleResponse> HelmetsDict { get; set; }
}
