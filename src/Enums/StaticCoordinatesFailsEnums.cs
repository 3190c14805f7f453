/*
 * Failure codes for static coordinates, backed by byte so values must fit 0 to 255; implicit
 * values follow order, so Forbidden is 3 on create, 2 on delete, 1 on get and 2 on update.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum StaticCoordinatesCreateFails : byte
{
    Unknown = 0,
    CoordinatesAlreadyExists,
    CoordinatesNotValid,
    Forbidden,
    ParamsError,
    NotAllowedTypeId
}

/// <summary>Перечень возможных ошибок</summary>
public enum StaticCoordinatesDeleteFails : byte
{
    Unknown = 0,
    CoordinatesNotExists,
    Forbidden,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum StaticCoordinatesGetFails : byte
{
    Unknown = 0,
    Forbidden,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum StaticCoordinatesUpdateFails : byte
{
    Unknown = 0,
    CoordinatesNotValid,
    Forbidden,
    /// <summary>
    /// By order DeleteFailed is 3 and CreateFailed is 4.
    /// </summary>
    DeleteFailed,
    CreateFailed,
    ParamsError,
    NotAllowedTypeId
}
