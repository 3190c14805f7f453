using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Inner;

/// <summary>
/// Запрос метода проверки доступа пользователя к конкретному шлему
/// </summary>
public class HelmetAccessRequest
{
    /// <summary>
    /// Идентификатор администратора
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// Серийный номер шлема
    /// </summary>
    [Required]
    public long? Serial { get; set; }
}
