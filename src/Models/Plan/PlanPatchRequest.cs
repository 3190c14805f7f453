/*
 * Input for changing an existing plan, found by Id and CompanyId; every other field is nullable
 * and not Required, so a caller may send any subset of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PlanPatchRequest
    {
        public int UserId { get; set; }
        [Required]
        public Guid? Id { get; set; }
        [Required]
        public int? CompanyId { get; set; }
        public string? Name { get; set; }
        public double? Lat1 { get; set; }
        public double? Lon1 { get; set; }
        public double? Lat2 { get; set; }
        public double? Lon2 { get; set; }
        public double? Lat3 { get; set; }
        public double? Lon3 { get; set; }
        public double? Lat4 { get; set; }
        public double? Lon4 { get; set; }
        public int? Z { get; set; }
        /// <summary>
        /// Url can be set here, though PlanCreateRequest has no such field.
        /// </summary>
        public string? Url { get; set; }
    }
}
