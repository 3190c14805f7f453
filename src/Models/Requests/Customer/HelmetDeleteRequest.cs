/*
 * Targets one helmet by a nullable long Id, which Required rejects when it is absent.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetDeleteRequest
{
    public int UserId { get; set; }
    
    [Required]
    public long? Id { get; set; }
}
