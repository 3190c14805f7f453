using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;

/// <summary>
/// Возвращает статические координаты шлема.
/// </summary>
public sealed class StaticCoordinatesGetRequest
{
	/// <summary>
	/// Id пользователя (товарища) в контексте компании.
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	public int UserId { get; set; }

	/// <summary>
	/// Id владелеца шлема.
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	[Required]
	public int? CompanyId { get; set; }

	/// <summary>
	/// Серийный номер шлема. Указывать его строго обязательно!
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	[Required]
	public long? Serial { get; set; }
}
