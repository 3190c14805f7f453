/*
 * Names a company user and a company for an action; both ids must be set.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class UserActionRequest
{
	public int UserId { get; set; }

	[Required]
	public int? CompanyUserId { get; set; }

	[Required]
	public int? CompanyId { get; set; }
}
