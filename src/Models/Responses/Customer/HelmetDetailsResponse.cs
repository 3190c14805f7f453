/*
 * Bundles a helmet's attributes, its current condition from the query SDK, its company summary and
 * its PPE types into one reply.
 */
using System.Collections.Generic;
using Server.Helmets.Query.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetDetailsResponse
{
    public HelmetAttributesResponse Attributes { get; set; }

    public HelmetConditionsResponse Condition { get; set; }

    public CompanySimpleResponse Company { get; set; }

    public List<PpeTypeResponse> PpeTypes { get; set; }
}
