using System;
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса для получения потока событий шлемов
/// </summary>
public class HelmetsEventsRequest : DataRangeRequest
{
    /// <summary>
    /// ID пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// ID компании
    /// </summary>
    public int CompanyId { get; set; }
    
    /// <summary>
    /// Not nullable, like From: omitted values arrive as 0 and DateTimeOffset.MinValue; only To may
    /// be null.
    /// </summary>
    public int HelmetId { get; set; }
    
    /// <summary>
    /// Начало периода
    /// </summary>
    public DateTimeOffset From { get; set; }
    
    /// <summary>
    /// Конец периода
    /// </summary>
    public DateTimeOffset? To { get; set; }
}
