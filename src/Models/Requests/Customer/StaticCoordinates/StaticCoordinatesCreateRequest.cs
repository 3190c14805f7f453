using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;

/// <summary>
/// Добавляет или обновляет координаты уже существующего или нового шлема.
/// </summary>
public sealed class StaticCoordinatesCreateRequest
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
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	[Required]
	public long? Serial { get; set; }

	/// <summary>
	/// Долгота.
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	[Required]
	public double? Lon { get; set; }

	/// <summary>
	/// Широта.
	/// [ОБЯЗАТЕЛЬНО] One.
	/// </summary>
	[Required]
	public double? Lat { get; set; }

	/// <summary>
	/// Высота уровня проникновения GPS сигнала сквозь препятствия.
	/// [ОПЦИОНАЛЬНО] Zero or One.
	/// </summary>
	public int? Z { get; set; }
}
