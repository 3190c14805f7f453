/*
 * Wraps company records in the shared generic data-range response and adds no members of its own.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CompaniesResponse : Server.Lib.ApiInteraction.Models.DataRangeResponse<CompanyResponse>
{
}
