using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Inner;

/// <summary>
/// Запрос метода получения валидности набора шлемов
/// </summary>
public class HelmetsAreValidRequest
{
    /// <summary>
    /// Серийные номера шлемов
    /// </summary>
    [Required]
    public List<long> HelmetsSerials { get; set; }

    /// <summary>
    /// Идентификатор компании шлема
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Группа шлемов
    /// </summary>
    public string Tag { get; set; }
}
