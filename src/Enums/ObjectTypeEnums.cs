/*
 * Audit object types; All is 0 and the rest count up by member order, so RequestLimit ends at 15.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Тип объекта аудита</summary>
public enum ObjectType : int
{
    All = 0,
    AccessRight,
    Company,
    User,
    Device,
    StaticCoords,
    Geofence,
    Dictionary,
    Plan,
    Report,
    PermissibleValue,
    Ppe,
    ConfigStateHandler,
    CustomStateHandler,
    StateSource,

    /// <summary>Лимиты на количество запросов</summary>
    RequestLimit
}
