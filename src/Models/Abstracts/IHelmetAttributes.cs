using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Abstracts;

/// <summary>Атрибуты устройства</summary>
public interface IHelmetAttributes
{
    /// <summary>Серийный номер</summary>
    long Serial { get; set; }

    /// <summary>Произвольное наименование устройства</summary>
    string Name { get; set; }

    /// <summary>Идентификатор Sim</summary>
    long Sim { get; set; }

    /// <summary>Тип устройства</summary>
    HelmetType TypeId { get; set; }

    /// <summary>Mac-адрес</summary>
    long MacAddress { get; set; }

    /// <summary>Обработчик состояния</summary>
    StateHandler StateHandler { get; set; }

    /// <summary>Текущий обработчик состояния</summary>
    StateHandler CurrentStateHandler { get; set; }
}
