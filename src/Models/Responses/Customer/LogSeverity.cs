/*
 * Severity levels from Trace at 1 up to Critical at 6, with Unknown at 0.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public enum LogSeverity : int
{
    Unknown = 0,
    Trace,
    Debug,
    Info,
    Warning,
    Error,
    Critical
}
