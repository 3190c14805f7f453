using System;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель элемента списка инцидентов для запроса статуса треков
/// </summary>
public class IncidentTrackLookupItem
{
    /// <summary>
    /// Серийный номер шлема
    /// </summary>
    public long Serial { get; set; }
    
    /// <summary>
    /// Время события
    /// </summary>
    public DateTimeOffset EventTime { get; set; }
    
    /// <summary>
    /// Тип инцидента
    /// </summary>
    public IncidentType Type { get; set; }
}
