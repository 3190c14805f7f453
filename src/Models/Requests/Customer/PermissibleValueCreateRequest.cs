/*
 * Creates a permissible-value rule for a company with a required name and metric source, plus an
 * optional helmet type, serial list, MinValue, MaxValue and NextEventTimeout.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class PermissibleValueCreateRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
    
    [Required]
    public string Name { get; set; }
    
    [Required]
    public MetricsPermissibleValue? Source { get; set; }
    
    public HelmetType? HelmetType { get; set; }
    
    public List<long>? Serials { get; set; }
    
    /// <summary>
    /// MinValue and MaxValue are nullable independently of each other.
    /// </summary>
    public double? MinValue { get; set; }
    
    public double? MaxValue { get; set; }
    
    public int? NextEventTimeout { get; set; }
}
