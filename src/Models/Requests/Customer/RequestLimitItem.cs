/*
 * Extends a group item with the required TargetUserId it applies to.
 */
using System.ComponentModel.DataAnnotations;


namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitItem : RequestLimitGroupItem
{
	[Required]
	public int? TargetUserId { get; set; }
}
