/*
 * Describes a company-level state handler for one helmet type, with its configuration kept as a
 * raw string and a free-text comment.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CustomStateHandlerResponse
{
    public int Id { get; set; }

    public int CompanyId { get; set; }

    public HelmetType TypeId { get; set; }

    public StateHandler StateHandler { get; set; }

    public string Config { get; set; }

    public string Comment { get; set; }
}
