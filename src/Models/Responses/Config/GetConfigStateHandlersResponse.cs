using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Config;

/// <summary>
/// Перечень обработчиков состояния
/// </summary>
public class ConfigStateHandlersResponse
{
    /// <summary>
    /// Перечень обработчиков состояния
    /// </summary>
    public List<ConfigStateHandlerResponse> Data { get; set; }
    
    /// <summary>
    /// Количество
    /// </summary>
    public int Count { get; set; }
}

/// <summary>
/// Обработчик состояния
/// </summary>
public class ConfigStateHandlerResponse
{
    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Конкретный обработчик состояния
    /// </summary>
    public StateHandler StateHandler { get; set; }
    
    /// <summary>
    /// Конфигурационное json-выражение обработчика
    /// </summary>
    public string Config { get; set; }
    
    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comment { get; set; }
}
