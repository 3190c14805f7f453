using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса для получения конфигурации для группы шлемов
/// </summary>
public class HelmetStateHandlersRequest
{
    /// <summary>
    /// ID пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Серийные номера шлемов
    /// </summary>
    public List<long>? Serials { get; set; }
}
