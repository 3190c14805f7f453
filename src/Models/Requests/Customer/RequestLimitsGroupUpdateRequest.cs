/*
 * Sends a target user's whole limit list. [Required] rejects a null Data but lets an empty list
 * pass.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitsGroupUpdateRequest
{
	public int UserId { get; set; }

	[Required]
	public int? TargetUserId { get; set; }

	[Required]
	public List<RequestLimitGroupItem> Data { get; set; }
}
