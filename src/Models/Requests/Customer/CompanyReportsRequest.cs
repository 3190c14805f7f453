/*
 * Scopes a report query to one company; the nullable CompanyId lets Required reject an absent
 * value.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

/// <summary>
/// Модель запроса
/// </summary>
public class CompanyReportsRequest
{
    public int UserId { get; set; }
    
    [Required]
    public int? CompanyId { get; set; }
}
