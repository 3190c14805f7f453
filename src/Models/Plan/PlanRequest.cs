/*
 * Identifies one plan by its Guid Id and company; both must be present to pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PlanRequest
    {
        public int UserId { get; set; }
        [Required]
        public Guid? Id { get; set; }
        [Required]
        public int? CompanyId { get; set; }
    }
}
