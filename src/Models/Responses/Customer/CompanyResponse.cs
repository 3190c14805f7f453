/*
 * Describes a company in full: identity, creation audit fields, its role as both a numeric id and
 * an enum, an optional parent link, the state source and an untyped Config object.
 */
using System;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanyResponse
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int TrCreatorId { get; set; }

    public DateTimeOffset TrCreated { get; set; }

    public int RoleId { get; set; }

    public CompanyRole RoleName { get; set; }

    public CompanyParentResponse ParentLink { get; set; }

    public StateSource StateSource { get; set; }

    public object Config { get; set; }
}
