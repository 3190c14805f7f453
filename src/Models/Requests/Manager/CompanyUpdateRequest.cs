using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос метода обновления компании
/// </summary>
public class CompanyUpdateRequest
{
    /// <summary>
    /// Идентификатор администратора
    /// </summary>
    public int UserId { get; set; }

    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    [Required]
    public int? Id { get; set; }

    /// <summary>
    /// Название компании
    /// </summary>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Конфиг источника состояния
    /// </summary>
    public Enums.StateSource StateSource { get; set; }
}
