/*
 * Lists state-handler configs, filtered by the optional StateHandlers array.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigStateHandlersRequest
{
	public int UserId { get; set; }

	public StateHandler[] StateHandlers { get; set; }
}
