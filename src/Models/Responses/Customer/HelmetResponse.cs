/*
 * A basic helmet record with an int Id, unlike the long Id of HelmetAttributesResponse, plus
 * serial, SIM, type, MAC address and both state handlers, with no audit fields.
 */
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetResponse : IHelmetAttributes
{
    public int Id { get; set; }

    public long Serial { get; set; }

    public string Name { get; set; }

    public long Sim { get; set; }

    public HelmetType TypeId { get; set; }

    public long MacAddress { get; set; }

    public StateHandler StateHandler { get; set; }

    public StateHandler CurrentStateHandler { get; set; }
}
