/*
 * Pairs a required company id with an untyped Config object that may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CompanyUpdateConfigRequest
{
    public int UserId { get; set; }

    [Required] public int? CompanyId { get; set; }

    public object? Config { get; set; }
}
