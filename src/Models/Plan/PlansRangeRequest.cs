/*
 * Asks for the plans of one company; CompanyId must be supplied to pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PlansRangeRequest
    {
        public int UserId { get; set; }
        [Required]
        public int? CompanyId { get; set; }
    }
}
