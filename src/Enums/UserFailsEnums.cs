/*
 * Failure codes for user access changes and user additions; Forbidden is 1 in both.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum UserAccessFail: int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    UpdateError
}

/// <summary>Перечень возможных ошибок</summary>
public enum UserAddFail : int
{
    Unknown = 0,
    Forbidden,
    Exists,
    ParamsError
}
