using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса на получение иерархии компаний
/// </summary>
public class CompaniesRequest
{
    /// <summary>
    /// ID пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// ID родительской компании
    /// </summary>
    public int ParentId { get; set; }
    
    /// <summary>
    /// Роль пользователя в компании
    /// </summary>
    public CompanyRole Role { get; set; }
}
