namespace Server.Helmets.Broker.SDK.Models.Abstracts;

/// <summary>Квадрат с описанием</summary>
public interface IBBox
{
    /// <summary>Долгота нижней левой точки</summary>
    decimal MinLong { get; set; }
    /// <summary>Широта нижней левой точки</summary>
    decimal MinLat { get; set; }
    /// <summary>Долгота верхней правой точки</summary>
    decimal MaxLong { get; set; }
    /// <summary>Широта верхней правой точки</summary>
    decimal MaxLat { get; set; }
}
