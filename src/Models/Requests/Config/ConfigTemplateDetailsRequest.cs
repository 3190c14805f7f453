/*
 * Selects one config template by its required, nullable Id.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigTemplateDetailsRequest
{
	public int UserId { get; set; }

	[Required]
	public int? Id { get; set; }
}
