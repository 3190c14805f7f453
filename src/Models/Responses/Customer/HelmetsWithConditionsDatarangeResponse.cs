/*
 * Wraps helmets, each paired with its base condition from the query SDK, in the shared data-range
 * response, and adds company summaries keyed by int.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetsWithConditionsDatarangeResponse : Server.Lib.ApiInteraction.Models.DataRangeResponse<HelmetWithConditionsResponse>
{
    public Dictionary<int, CompanySimpleResponse> CompaniesDict { get; set; }
}

public class HelmetWithConditionsResponse
{
    public HelmetAttributesResponse Attributes { get; set; }

    public Server.Helmets.Query.SDK.Models.Responses.HelmetConditionsBaseResponse Condition { get; set; }
}
