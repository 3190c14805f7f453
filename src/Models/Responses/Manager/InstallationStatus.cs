/*
 * Installation states in steps of ten, New 10 through Fail 40, with Unknown at 0.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Manager;

/// <summary>Статус установки</summary>
public enum InstallationStatus : int
{
    Unknown = 0,

    New = 10,
    InProgress = 20,
    Ok = 30,
    Fail = 40
}
