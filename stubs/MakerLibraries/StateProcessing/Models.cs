// Stand-in for the models of the maker's Server.Helmets.StateProcessing.SDK (not served by any registry):
// the SDK only names these types and reads none of their members.
namespace Server.Helmets.StateProcessing.SDK.Models.Responses
{
    public class StateHandlerSettingsResponse
    {
    }
}

namespace Server.Helmets.StateProcessing.SDK.Models.Requests
{
    public class VerifySettingsRequest
    {
    }
}

namespace Server.Helmets.StateProcessing.SDK.Enums
{
    public enum VerifySettingsFail
    {
        Unknown = 0
    }
}
