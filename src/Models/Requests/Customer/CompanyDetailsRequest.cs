using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса на получение деталей о компании
/// </summary>
public class CompanyDetailsRequest
{
    /// <summary>
    /// ID пользователя
    /// </summary>
    public int UserId { get; set; }
    
    /// <summary>
    /// ID компании
    /// </summary>
    [Required]
    public int? Id { get; set; }
}
