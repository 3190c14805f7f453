// Stand-in for the model of the maker's Server.Account.SDK (not served by any registry):
// the SDK only names this type and reads none of its members.
namespace Server.Account.SDK.Models.User;

public class UserProfileModel
{
}
