/*
 * Input for creating a PpeType record in a company; CompanyId, the integer Type and Name must all
 * be present to pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PpeTypeCreateRequest
    {
        public int UserId { get; set; }
        [Required]
        public int? CompanyId { get; set; }
        [Required]
        public int? Type { get; set; }
        [Required]
        public string? Name { get; set; } = null!;
    }
}
