/*
 * Report failure codes: Unknown 0, Forbidden 1, Disabled 2.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum ReportsFail : int
{
    Unknown = 0,
    Forbidden,
    Disabled
}
