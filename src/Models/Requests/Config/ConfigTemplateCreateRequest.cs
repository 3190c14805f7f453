/*
 * Creates a named config template for a target; Target, Name and Config must all be set, and empty
 * strings fail validation.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigTemplateCreateRequest
{
	public int UserId { get; set; }

	[Required]
	public ConfigTarget? Target { get; set; }

	[Required]
	public string Name { get; set; }

	[Required]
	public string Config { get; set; }
}
