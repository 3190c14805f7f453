/*
 * State handlers with explicit values 1 to 3, and state sources 1 and 2, each with Unknown at 0.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Обработчики состояния</summary>
public enum StateHandler : int
{
    Unknown = 0,
    
    Default = 1,
    Radar = 2,
    Trilateration = 3,
    
    /// <summary>
    /// The two test handlers sit at 998 and 999, well apart from the regular values.
    /// </summary>
    Test1 = 998,
    Test2 = 999
}

/// <summary>Источник состояния</summary>
public enum StateSource : int
{
    Unknown = 0,

    Inventory = 1,
    Query = 2,
}
