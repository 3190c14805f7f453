/*
 * Request for creating a state-handler config; the nullable StateHandler makes an unset value fail
 * [Required] instead of defaulting.
 */
using Server.Helmets.Broker.SDK.Enums;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Config;

public class ConfigStateHandlerCreateRequest
{
	public int UserId { get; set; }

	[Required]
	public StateHandler? StateHandler { get; set; }

	[Required]
	public string Config { get; set; }

	public string Comment { get; set; }
}
