/*
 * Lists config templates, optionally narrowed to the given Targets.
 */
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigTemplatesRequest
{
	public int UserId { get; set; }

	public ConfigTarget[] Targets { get; set; }
}
