namespace Server.Helmets.Broker.SDK.Models.Abstracts;

/// <summary>Период</summary>
public interface IPeriod
{
    /// <summary>Начало периода</summary>
    DateTimeOffset From { get; set; }

    /// <summary>Конец периода</summary>
    DateTimeOffset To { get; set; }
}
