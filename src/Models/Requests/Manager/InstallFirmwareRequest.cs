using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос на обновление прошивки устройства
/// </summary>
public class InstallFirmwareRequest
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
    /// Уникальный идентификатор новой прошивки
    /// </summary>
    [Required]
    public int? NewFirmwareId { get; set; }
}
