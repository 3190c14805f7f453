/*
 * Carries a helmet's full stored attributes: ids, hardware numbers as longs, type, configured and
 * current state handlers, tags, and audit ids with their times.
 */
using System;
using System.Collections.Generic;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetAttributesResponse : IHelmetAttributes
{
    public long Id { get; set; }

    public int DistributorCompanyId { get; set; }

    public long Serial { get; set; }

    public string Name { get; set; }

    public long Sim { get; set; }

    public HelmetType TypeId { get; set; }

    public long MacAddress { get; set; }

    public StateHandler StateHandler { get; set; }

    /// <summary>
    /// Stored separately from StateHandler, so the two may hold different values.
    /// </summary>
    public StateHandler CurrentStateHandler { get; set; }

    public List<string> Tags { get; set; }

    public int TrCreatorId { get; set; }

    public int TrEditorId { get; set; }

    public int TrDeltorId { get; set; }

    public DateTimeOffset TrCreated { get; set; }

    public DateTimeOffset TrUpdated { get; set; }

    /// <summary>
    /// This field is non-nullable, so a helmet that was never deleted still carries
    /// default(DateTimeOffset) unless a value is set.
    /// </summary>
    public DateTimeOffset TrDeleted { get; set; }
}
