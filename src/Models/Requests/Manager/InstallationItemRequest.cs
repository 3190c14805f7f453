using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос детальной информации монтажа
/// </summary>
public class InstallationItemRequest
{
    /// <summary>
    /// Уникальный идентификатор монтажа
    /// </summary>
    [Required]
    public int? Id { get; set; }
}
