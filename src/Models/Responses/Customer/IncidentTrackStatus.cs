/*
 * Three-state track flag: Unknown 0, True 1, False 2, so the default is neither.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public enum IncidentTrackStatus : int
{
    Unknown = 0,
    True,
    False
}
