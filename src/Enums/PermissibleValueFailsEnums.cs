namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum PermissibleValueCreateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists
}

/// <summary>Перечень возможных ошибок</summary>
public enum PermissibleValueDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    /// <summary>
    /// Pinned to 3, leaving 2 unused; in the update enum NotFound is 3 as well.
    /// </summary>
    NotFound = 3
}

/// <summary>Перечень возможных ошибок</summary>
public enum PermissibleValueUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists,
    NotFound
}
