/*
 * Carries only the UserId for reading the state source setting.
 */
namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class StateSourceRequest
{
	public int UserId { get; set; }
}
