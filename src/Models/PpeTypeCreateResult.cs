namespace Server.Helmets.Broker.SDK.Models;

/// <summary>Перечень возможных ошибок</summary>
public enum PpeTypeCreateFail : int
{
    /// <summary>
    /// Unknown is the only member, so every failure maps to 0.
    /// </summary>
    Unknown = 0,
}
