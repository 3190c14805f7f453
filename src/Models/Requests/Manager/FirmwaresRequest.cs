using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос для получения списка прошивок
/// </summary>
public class FirmwaresRequest : DataRangeRequest
{
    /// <summary>
    /// строка поиска
    /// </summary>
    public string Q { get; set; }
}
