using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

/// <summary>
/// Допустимое значение метрики
/// </summary>
public record PermissibleValueResponse
{
    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Уникальный идентификатор компании
    /// </summary>
    public int CompanyId { get; set; }
    
    /// <summary>
    /// Название метрики
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Вид метрики
    /// </summary>
    public MetricsPermissibleValue Source { get; set; }
    
    /// <summary>
    /// Конкретный тип шлема
    /// </summary>
    public Enums.HelmetType HelmetType { get; set; }

    /// <summary>
    /// Серийные номера шлемов
    /// </summary>
    public List<long> Serials { get; set; }

    /// <summary>
    /// Минимально допустимое значение
    /// </summary>
    public double? MinValue { get; set; }

    /// <summary>
    /// Максимально допустимое значение
    /// </summary>
    public double? MaxValue { get; set; }
    
    /// <summary>
    /// Секунды, добавляемые к времени нового события<br/>
    /// Если null, то BrokerConfiguration.NextEventTimeout<br/>
    /// Если 0, то новые события не создаются
    /// </summary>
    public int? NextEventTimeout { get; set; }
    
    /// <summary>
    /// Идентификатор пользователя, создавшего ограничение
    /// </summary>
    public int TrCreatorId { get; set; }
    
    /// <summary>
    /// Идентификатор пользователя, обновивший ограничение
    /// </summary>
    public int TrEditorId { get; set; }
    
    /// <summary>
    /// Идентификатор пользователя, удаливший ограничение
    /// </summary>
    public int TrDeleterId { get; set; }
    
    /// <summary>
    /// Время добавления
    /// </summary>
    public DateTimeOffset TrCreated { get; set; }
    
    /// <summary>
    /// Время обновления
    /// </summary>
    public DateTimeOffset TrUpdated { get; set; }
    
    /// <summary>
    /// Время удаления
    /// </summary>
    public DateTimeOffset TrDeleted { get; set; }
}

/// <summary>
/// Перечень ограничений на измеряемые параметры
/// </summary>
public class PermissibleValueRangeResponse
{
    /// <summary>
    /// Перечень ограничений
    /// </summary>
    public PermissibleValueResponse[] Data { get; set; }
}

/// <summary>
/// Перечень обозначений ограничений на измеряемые параметры<br/>
/// только указатели, без реализации таких полей ограничений, как имя/метрика/координаты и тд
/// </summary>
public record PermissibleValueSerialsResponse
{
    /// <summary>
    /// Серийные номера, вошедшие в текущее ограничение
    /// </summary>
    public long?[] Serials { get; set; }
}

/// <summary>
/// Поля ограничения на измеряемые параметры
/// </summary>
public record PermissibleValuePropertiesResponse
{
    /// <summary>
    /// Уникальный идентификатор
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Уникальный идентификатор компании
    /// </summary>
    public int CompanyId { get; set; }

    /// <summary>
    /// Название метрики
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Вид метрики
    /// </summary>
    public MetricsPermissibleValue Source { get; set; }

    /// <summary>
    /// Конкретный тип шлема
    /// </summary>
    public Enums.HelmetType HelmetType { get; set; }

    /// <summary>
    /// Серийные номера шлемов
    /// </summary>
    public List<long> Serials { get; set; }

    /// <summary>
    /// Минимально допустимое значение
    /// </summary>
    public double? MinValue { get; set; }

    /// <summary>
    /// Максимально допустимое значение
    /// </summary>
    public double? MaxValue { get; set; }

    /// <summary>
    /// Секунды, добавляемые к времени нового события<br/>
    /// Если null, то BrokerConfiguration.NextEventTimeout<br/>
    /// Если 0, то новые события не создаются
    /// </summary>
    public int? NextEventTimeout { get; set; }
}

/// <summary>
/// Перечень ограничений на измеряемые параметры
/// </summary>
public class PermissibleValuePropertiesRangeResponse
{
    /// <summary>
    /// Перечень ограничений
    /// </summary>
    public PermissibleValuePropertiesResponse[] Data { get; set; }
}
