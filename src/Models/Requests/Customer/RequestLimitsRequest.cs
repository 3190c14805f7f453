/*
 * Lists request limits; TargetUserId is optional here, unlike in the group requests.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitsRequest
{
	public int UserId { get; set; }
	public int? TargetUserId { get; set; }
}
