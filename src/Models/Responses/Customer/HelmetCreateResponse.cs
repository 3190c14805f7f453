/*
 * Returns the new helmet's id and the owner id recorded for it.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetCreateResponse
{
    public long Id { get; set; }

    public int TrOwnerId { get; set; }
}
