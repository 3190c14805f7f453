using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Abstracts;

/// <summary>Обработчик состояния</summary>
public interface IHelmetStateHandler
{
    /// <summary>Серийный номер</summary>
    long Serial { get; set; }

    /// <summary>Обработчик состояния</summary>
    StateHandler StateHandler { get; set; }

    /// <summary>Конфигурация</summary>
    string Config { get; set; }
    
    /// <summary>Комментарий</summary>
    string Comment { get; set; }
}
