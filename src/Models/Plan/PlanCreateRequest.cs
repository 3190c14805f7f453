/*
 * Input for creating a plan: a name, a company and four latitude/longitude corner points, plus an
 * optional integer Z.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PlanCreateRequest
    {
        public int UserId { get; set; }
        /// <summary>
        /// Required sits on nullable types so that an omitted value is null and fails validation;
        /// with a plain int or double it would bind to 0 and pass.
        /// </summary>
        [Required]
        public int? CompanyId { get; set; }
        [Required]
        public string Name { get; set; } = null!;
        [Required]
        public double? Lat1 { get; set; }
        [Required]
        public double? Lon1 { get; set; }
        [Required]
        public double? Lat2 { get; set; }
        [Required]
        public double? Lon2 { get; set; }
        [Required]
        public double? Lat3 { get; set; }
        [Required]
        public double? Lon3 { get; set; }
        [Required]
        public double? Lat4 { get; set; }
        [Required]
        public double? Lon4 { get; set; }
        public int? Z { get; set; } = null!;
    }
}
