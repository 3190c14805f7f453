/*
 * Wraps full helmet attributes in the shared data-range response and adds company summaries keyed
 * by int.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetsDatarangeResponse : Server.Lib.ApiInteraction.Models.DataRangeResponse<HelmetAttributesResponse>
{
    public Dictionary<int, CompanySimpleResponse> CompaniesDict { get; set; }
}
