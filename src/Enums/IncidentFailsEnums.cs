/*
 * Failures an incident comment update may report; Unknown is zero.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum IncidentCommentUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    NotFound
}
