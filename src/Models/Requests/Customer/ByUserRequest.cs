/*
 * Identifies only the calling user and carries no other filter.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class ByUserRequest
{
    public int UserId { get; set; }
}
