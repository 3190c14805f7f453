using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Config;

/// <summary>
/// Перечень конфигурационных шаблонов
/// </summary>
public class ConfigTemplatesResponse
{
    /// <summary>
    /// Перечень шаблонов
    /// </summary>
    public List<ConfigTemplateResponse> Data { get; set; }
    
    /// <summary>
    /// Количество
    /// </summary>
    public int Count { get; set; }
}

/// <summary>
/// Конфигурационный шаблон
/// </summary>
public class ConfigTemplateResponse
{
    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Назначение шаблона
    /// </summary>
    public ConfigTarget Target { get; set; }
    
    /// <summary>
    /// Название шаблона
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// Конфигурационное json-выражение обработчика
    /// </summary>
    public string Config { get; set; }
}
