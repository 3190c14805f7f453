using System;
using System.Collections.Generic;
using Server.Helmets.Query.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

/// <summary>
/// Ответ метода получения шлемов и их цифровых свойств на заданное в запросе UTC-время
/// </summary>
public class DigitalTimelinesResponse
{
    /// <summary>
    /// UTC-Время начала запрашиваемого периода
    /// </summary>
    public DateTimeOffset From { get; set; }

    /// <summary>
    /// UTC-Время конца запрашиваемого периода
    /// </summary>
    public DateTimeOffset To { get; set; }

    /// <summary>
    /// Шаг в минутах между точками
    /// </summary>
    public int StepMinutes { get; set; }
    
    /// <summary>
    /// Перечень шлемов и их цифровых состояний
    /// </summary>
    public List<DigitalTimelineItem> Items { get; set; }
}

/// <summary>
/// Шлем и его цифровые состояния
/// </summary>
public class DigitalTimelineItem
{
    /// <summary>
    /// Шлем включен/выключен
    /// </summary>
    public BoolCondition On { get; set; }
    
    /// <summary>
    /// Состояние движения
    /// </summary>
    public MotionState Motion { get; set; }
    
    /// <summary>
    /// Проводник в шлеме
    /// </summary>
    public BoolCondition Active { get; set; }

    /// <summary>
    /// Устройство ежеминутно передает пакет. Нет связи, отсутствие пакетов.
    /// </summary>
    public OnlineCondition Online { get; set; }
    
    /// <summary>
    /// Оценка состояния с точки зрения безопасности: рабочее/нормальное/опасное
    /// </summary>
    public HelmetCondition Condition { get; set; }
}
