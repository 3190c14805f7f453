/*
 * Selects one helmet's settings by serial; Required rejects a null Serial.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetSettingsRequest
{
    public int UserId { get; set; }

    [Required] public long? Serial { get; set; }
}
