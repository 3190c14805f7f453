using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Dicts;

/// <summary>
/// Запрос получения значения
/// </summary>
public class DictDetailsRequest
{
    /// <summary>
    /// Идентификатор пользователя, делающего запрос
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Название словаря
    /// </summary>
    [Required]
    public string Dictionary { get; set; }

    /// <summary>
    /// Идентификатор компании
    /// </summary>
    [Required]
    public int? CompanyId { get; set; }

    /// <summary>
    /// Ключ
    /// </summary>
    [Required]
    public string Key { get; set; }
}
