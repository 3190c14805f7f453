/*
 * Failure codes for config templates, and the configuration targets with explicit values 1 to 3
 * and Unknown at 0.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum ConfigTemplateFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    Exists,
    NotFound,
    ParseError
}

/// <summary>Цель конфигурирования</summary>
public enum ConfigTarget : int
{
    Unknown = 0,

    Company = 1,
    User = 2,
    StateHandler = 3
}
