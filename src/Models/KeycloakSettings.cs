/*
 * Carries read and modify permission flags and a company id that starts at -1 until assigned.
 */
namespace Server.Helmets.Broker.SDK.Models
{
    public class KeycloakSettings
    {
        public bool CanRead { get; set; }
        public bool CanModify { get; set; }
        public int CompanyId { get; set; } = -1;
    }
}
