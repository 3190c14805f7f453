using System;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса на обновление статуса трека инцидента
/// </summary>
public class IncidentTrackingUpdateRequest
{
    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Серийный номер шлема
    /// </summary>
    public long Serial { get; set; }
    
    /// <summary>
    /// Время события для идентификации инцидента
    /// </summary>
    public DateTimeOffset EventTime { get; set; }
    
    /// <summary>
    /// Тип инцидента
    /// </summary>
    public IncidentType Type { get; set; }
    
    /// <summary>
    /// Статус трека инцидента
    /// </summary>
    public IncidentTrackStatus Status { get; set; }
}
