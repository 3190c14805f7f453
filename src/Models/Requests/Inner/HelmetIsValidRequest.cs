using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Inner;

/// <summary>
/// Запрос метода получения валидности шлема
/// </summary>
public class HelmetIsValidRequest
{
    /// <summary>
    /// Серийный номер шлема
    /// </summary>
    [Required]
    public long? HelmetSerial { get; set; }

    /// <summary>
    /// Идентификатор компании шлема
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Группа шлемов
    /// </summary>
    public string Tag { get; set; }
}
