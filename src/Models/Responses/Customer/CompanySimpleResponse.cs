/*
 * A slimmer company view holding only id, name, state source and untyped Config, which other
 * responses here embed or key by int.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompanySimpleResponse
{
    public int Id { get; set; }

    public string Name { get; set; }

    public StateSource StateSource { get; set; }

    public object Config { get; set; }
}
