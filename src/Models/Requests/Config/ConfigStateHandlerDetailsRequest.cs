/*
 * Identifies a state-handler config by handler type; UserId is not required and defaults to 0.
 */
using Server.Helmets.Broker.SDK.Enums;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigStateHandlerDetailsRequest
{
	public int UserId { get; set; }

	[Required]
	public StateHandler? StateHandler { get; set; }
}
