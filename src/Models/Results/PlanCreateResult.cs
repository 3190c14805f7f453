/*
 * Plan creation failure codes: Unknown 0, NameExists 1, ParamsError 2.
 */
namespace Server.Helmets.Broker.SDK.Models;

/// <summary>Перечень возможных ошибок</summary>
public enum PlanCreateFail : int
{
    Unknown = 0,
    NameExists,
    ParamsError,
}
