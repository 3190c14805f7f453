/*
 * Sets the state source; Source is a plain enum, so unset means its default value.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class StateSourceUpdateRequest
{
	public int UserId { get; set; }

	public StateSource Source { get; set; }
}
