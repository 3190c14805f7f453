namespace Server.Helmets.Broker.SDK.Models;

/// <summary>Перечень возможных ошибок</summary>
public enum PlanDeleteFail : int
{
    Unknown = 0,
    /// <summary>
    /// ParamsError is 1 here but 2 in the create and patch enums.
    /// </summary>
    ParamsError,
}
