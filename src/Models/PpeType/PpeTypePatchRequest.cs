/*
 * Input for changing a PpeType record chosen by Id within CompanyId; Type and Name are not
 * Required, so either may be left null.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PpeTypePatchRequest
    {
        public int UserId { get; set; }
        [Required]
        public int? CompanyId { get; set; }
        [Required]
        public int? Id { get; set; }
        public int? Type { get; set; }
        public string? Name { get; set; } = null!;
    }
}
