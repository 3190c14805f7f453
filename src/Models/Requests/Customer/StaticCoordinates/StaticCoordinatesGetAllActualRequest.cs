namespace Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;

/// <summary>
/// Возвращает статические координаты всех шлемов.
/// </summary>
public class StaticCoordinatesGetAllActualRequest
{
	/// <summary>
	/// Id пользователя (товарища) в контексте компании.
	/// </summary>
	public int UserId { get; set; }
}
