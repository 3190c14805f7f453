namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum UpdateFail: int
{
    /// <summary>
    /// No Unknown member: NotFound is 0, so a default value reads as NotFound.
    /// </summary>
    NotFound,
}
