using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос для получения списка монтажей
/// </summary>
public class InstallationsRequest : DataRangeRequest
{
    /// <summary>
    /// Уникальный идентификатор родительской компании
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Строка поиска
    /// </summary>
    public string Q { get; set; }
}
