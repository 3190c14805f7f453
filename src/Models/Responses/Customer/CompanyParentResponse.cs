/*
 * Holds a company parent link: the linked id, plus the creator id and creation time.
 */
using System;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanyParentResponse
{
    public int Id { get; set; }

    public int TrCreatorId { get; set; }

    public DateTimeOffset TrCreated { get; set; }
}
