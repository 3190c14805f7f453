/*
 * Sets the StateHandler and an untyped SubConfig for the helmet with the given serial; the serial
 * and the handler are required.
 */
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetSettingsUpdateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public long? Serial { get; set; }
    
    [Required]
    public StateHandler? StateHandler { get; set; }
    
    public object? SubConfig { get; set; }
}
