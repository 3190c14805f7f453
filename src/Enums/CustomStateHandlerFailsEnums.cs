/*
 * Failure codes for custom state handlers; NotFound is 4 by member order.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum CustomStateHandlerFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    Exists,
    NotFound
}
