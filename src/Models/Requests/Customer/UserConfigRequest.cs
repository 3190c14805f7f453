/*
 * Reads a user config, with an optional TargetUserId and no validation attributes.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class UserConfigRequest
{
	public int UserId { get; set; }

	public int? TargetUserId { get; set; }
}
