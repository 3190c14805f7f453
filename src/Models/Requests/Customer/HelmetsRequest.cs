/*
 * Helmet list filter that extends DataRangeRequest with optional online and on flags, a condition,
 * a type and a state source.
 */
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Query.SDK.Enums;
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetsRequest : DataRangeRequest
{
    public int UserId { get; set; }
    
    public int CompanyId { get; set; }
    
    public bool? IsOnline { get; set; }
    
    public bool? IsOn { get; set; }
    
    public HelmetCondition HelmetCondition { get; set; }
    
    /// <summary>
    /// Starts as HelmetType.Unknown rather than null, so it is null only if a caller sets it that
    /// way.
    /// </summary>
    public HelmetType? TypeId { get; set; } = HelmetType.Unknown;
    
    public StateSource? StateSource { get; set; }
}
