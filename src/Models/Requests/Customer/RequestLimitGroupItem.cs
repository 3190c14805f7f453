/*
 * One limit entry of Method, Path and MaxRps; null values and empty strings fail [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class RequestLimitGroupItem
{
	[Required]
	public string Method { get; set; }

	[Required]
	public string Path { get; set; }

	[Required]
	public float? MaxRps { get; set; }
}
