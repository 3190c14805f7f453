using Server.Helmets.Broker.SDK.Enums;

namespace Server.Helmets.Broker.SDK.Models.Responses.Config;

/// <summary>
/// Актуальный источник состояния
/// </summary>
public class StateSourceResponse
{
    /// <summary>
    /// Источник состояния
    /// </summary>
    public StateSource Source { get; set; }
}
