/*
 * Geofence categories with values spaced by ten: Unknown 0, Plant 10, SubPlant 20.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public enum GeofenceCategory : int
{
    Unknown = 0,

    Plant = 10,

    SubPlant = 20
}
