/*
 * Request to set one key in a company's named dictionary; [Required] rejects null or empty strings
 * and a null Value.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Dicts;

public class DictUpdateRequest
{
    public int UserId { get; set; }
    [Required]
    public string Dictionary { get; set; }
    [Required]
    public int? CompanyId { get; set; }
    [Required]
    public string Key { get; set; }
    [Required]
    public object Value { get; set; }
}
