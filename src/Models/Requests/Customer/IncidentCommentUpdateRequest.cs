using System;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса на обновление комментария инцидента
/// </summary>
public class IncidentCommentUpdateRequest
{
    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Тип инцидента
    /// </summary>
    public IncidentType Type { get; set; }
    
    /// <summary>
    /// Серийный номер шлема
    /// </summary>
    public long Serial { get; set; }
    
    /// <summary>
    /// Время события для идентификации инцидента
    /// </summary>
    public DateTimeOffset EventTime { get; set; }
    
    /// <summary>
    /// Комментарий к инциденту
    /// </summary>
    public string? Comment { get; set; }

    /// <summary>
    /// Enums here resolves to the Broker SDK enums, the same StateSource the other requests use;
    /// this file imports only the Query SDK enums.
    /// </summary>
    public Enums.StateSource? StateSource { get; set; }
}
