/*
 * Adds UserId to the inherited limit fields: Method, Path, MaxRps and TargetUserId.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitCreateRequest : RequestLimitItem
{
	public int UserId { get; set; }
}
