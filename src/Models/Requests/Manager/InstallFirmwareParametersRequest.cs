using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос на обновление прошивки устройства
/// </summary>
public class InstallFirmwareParametersRequest
{
    /// <summary>
    /// Уникальный идентификатор администратора
    /// </summary>
    public int UserId { get; set; }

    /// <summary>
    /// Уникальный идентификатор монтажа (не шлема)
    /// </summary>
    [Required]
    public int? InstallationId { get; set; }

    /// <summary>
    /// Параметры и файлы прошивок
    /// </summary>
    [Required]
    public Responses.Manager.FirmwareParameters Parameters { get; set; }
}
