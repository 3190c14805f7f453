// Stand-in for the model of the maker's Server.Helmets.Reports.SDK (not served by any registry):
// the SDK only names this type and reads none of its members.
namespace Server.Helmets.Reports.SDK.Models.Responses;

public class ReportJobResponse
{
}
