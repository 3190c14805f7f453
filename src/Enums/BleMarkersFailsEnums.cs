/*
 * Failure codes for Ble marker create, delete and update; values follow member order, so
 * NotValid3DPoint is 4 in both create and update.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum BleMarkersCreateFail : int
{
    Unknown = 0,
    ParamsError,
    Forbidden,
    Exists,
    NotValid3DPoint
}

/// <summary>Перечень возможных ошибок</summary>
public enum BleMarkersDeleteFail : int
{
    Unknown = 0,
    ParamsError,
    Forbidden
}

/// <summary>Перечень возможных ошибок</summary>
public enum BleMarkersUpdateFail : int
{
    Unknown = 0,
    ParamsError,
    Forbidden,
    NotExists,
    NotValid3DPoint
}
