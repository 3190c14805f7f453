/*
 * Describes a state handler set for one helmet, given by company, type and serial, with raw string
 * config and a comment; CustomStateHandlerResponse has no serial.
 */
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetStateHandlerResponse : IHelmetStateHandler
{
    public int CompanyId { get; set; }

    public HelmetType TypeId { get; set; }

    public long Serial { get; set; }

    public StateHandler StateHandler { get; set; }

    public string Config { get; set; }

    public string Comment { get; set; }
}
