using Server.Account.SDK.Models.User;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

/// <summary>
/// Ответ метода получения списка пользователей, привязанных к админу
/// </summary>
public class UserListResponse
{
	/// <summary>
    /// Результат на запрос
    /// </summary>
    public UserProfileModel[] Data { get; set; }
}
