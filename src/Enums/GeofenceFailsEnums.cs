/*
 * Failure codes for geofence create, delete, get and update; most values follow member order, so
 * BadGeom is 2 in both create and update.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum GeofenceCreateFail : int
{
    Unknown = 0,
    Forbidden,
    BadGeom,
    NameExists,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum GeofenceDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    /// <summary>
    /// NotFound is pinned to 3, leaving 2 unused and making ParamsError 4; the get codes below
    /// repeat this.
    /// </summary>
    NotFound = 3,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum GeofenceGetFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound = 3,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum GeofenceUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    BadGeom,
    NotFound,
    ParamsError,
    NameExists
}
