/*
 * Adds the calling user id to the full inherited helmet attribute set.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetCreateRequest : HelmetAttributesRequest
{
    public int UserId { get; set; }
}
