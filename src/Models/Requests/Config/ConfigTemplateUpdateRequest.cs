/*
 * Replaces a template's target, name and config by Id. Every field except UserId is required, so a
 * missing value fails validation.
 */
using Server.Helmets.Broker.SDK.Enums;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigTemplateUpdateRequest
{
	public int UserId { get; set; }

	[Required]
	public int? Id { get; set; }

	[Required]
	public ConfigTarget? Target { get; set; }

	[Required]
	public string Name { get; set; }

	[Required]
	public string Config { get; set; }
}
