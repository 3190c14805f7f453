using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;

/// <summary>
/// Возвращает статические координаты выбранных шлемов.
/// </summary>
public sealed class StaticCoordinatesGetRangeRequest
{
	/// <summary>
	/// Id пользователя (товарища) в контексте компании.
	/// </summary>
	public int UserId { get; set; }

	/// <summary>
	/// Id владелеца шлема.
	/// </summary>
	[Required]
	public int? CompanyId { get; set; }

	/// <summary>
	/// Серийный номер шлема. Указывать его строго обязательно!
	/// </summary>
	public IEnumerable<long>? Serials { get; set; }
}
