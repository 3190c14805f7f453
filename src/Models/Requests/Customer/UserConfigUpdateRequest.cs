/*
 * Carries Config as an untyped object, such as the value JsonParser.ParseConfig returns.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class UserConfigUpdateRequest
{
	public int UserId { get; set; }

	public int? TargetUserId { get; set; }

	public object Config { get; set; }
}
