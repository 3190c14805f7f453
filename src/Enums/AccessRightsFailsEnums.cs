/*
 * Failure codes for access-right create, delete and update; each starts at Unknown = 0 and the
 * rest count up by member order, so inserting a member shifts the codes after it.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum AccessRightsCreateFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    Exists,
    CannotDefineIds
}

/// <summary>Перечень возможных ошибок</summary>
public enum AccessRightsDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum AccessRightsUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError,
    CannotDefineIds
}
