/*
 * Failure codes for request-limit create, delete and update; values follow member order, so
 * NotFound is 2 in both delete and update.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum RequestLimitsCreateFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    Exists
}

/// <summary>Перечень возможных ошибок</summary>
public enum RequestLimitsDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum RequestLimitsUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}
