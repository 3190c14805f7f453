using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Dicts;

/// <summary>
/// Запрос получения значений словаря
/// </summary>
public class DictRequest
{
    /// <summary>
    /// Идентификатор пользователя, делающего запрос
    /// </summary>
    public int UserId { get; set; }

    /// <summary>
    /// Идентификатор компании
    /// </summary>
    [Required]
    public int? CompanyId { get; set; }

    /// <summary>
    /// Название словаря<br/>
    /// Если не указано, возвращаются значения по всем словарям
    /// </summary>
    public string Dictionary { get; set; }

    /// <summary>
    /// Ключи значений словаря
    /// </summary>
    public string[] Keys { get; set; }
}
