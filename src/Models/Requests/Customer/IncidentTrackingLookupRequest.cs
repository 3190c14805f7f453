using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса для получения статуса треков
/// </summary>
public class IncidentTrackingLookupRequest
{
    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Список инцидентов
    /// </summary>
    public List<IncidentTrackLookupItem>? Items { get; set; }
}
