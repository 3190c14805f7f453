/*
 * Reads the limit group of one target user; TargetUserId must be set.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitsGroupRequest
{
	public int UserId { get; set; }

	[Required]
	public int? TargetUserId { get; set; }
}
