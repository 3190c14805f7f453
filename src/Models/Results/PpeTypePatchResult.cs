namespace Server.Helmets.Broker.SDK.Models;

/// <summary>Перечень возможных ошибок</summary>
public enum PpeTypePatchFail : int
{
    /// <summary>
    /// Unknown is the only member, so a patch failure carries no detail beyond 0.
    /// </summary>
    Unknown = 0,
}
