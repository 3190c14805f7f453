/*
 * Updates a state-handler config by Id. [Required] rejects a null Id or handler and an empty
 * Config, while Comment is optional.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigStateHandlerUpdateRequest
{
	public int UserId { get; set; }

	[Required]
	public int? Id { get; set; }

	[Required]
	public StateHandler? StateHandler { get; set; }

	[Required]
	public string Config { get; set; }

	public string Comment { get; set; }
}
