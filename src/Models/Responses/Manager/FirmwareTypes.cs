/*
 * Firmware kinds with explicit values 1 and 2 and Unknown at 0.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Manager;

/// <summary>Типы прошивоки</summary>
public enum FirmwareType : int
{
    Unknown = 0,

    FirmwareWithParameters = 1,
    Parameters = 2
}
