namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

/// <summary>
/// Перечень ролей пользователей
/// </summary>
public class RolesRangeResponse
{
    /// <summary>
    /// Перечень ролей
    /// </summary>
    public RoleResponse[] Data { get; set; }
}

/// <summary>
/// Роль пользователя
/// </summary>
public class RoleResponse
{
    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Название роли
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// Описание роли
    /// </summary>
    public string Description { get; set; }
}
