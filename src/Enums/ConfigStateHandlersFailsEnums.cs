/*
 * Failure codes for config state handlers; by member order ConfigExists is 5.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum ConfigStateHandlersFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError,
    ParseError,
    ConfigExists
}
