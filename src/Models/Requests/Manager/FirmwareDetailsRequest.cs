using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос детальной информации прошивки
/// </summary>
public class FirmwareDetailsRequest
{
    /// <summary>
    /// Уникальный идентификатор прошивки
    /// </summary>
    [Required]
    public int? Id { get; set; }
}
