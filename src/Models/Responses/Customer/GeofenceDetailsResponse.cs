/*
 * Adds polygon geometry to the shared geofence properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Server.Lib.Geo.Models;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class GeofenceDetailsResponse : GeofenceProperties
{
    public List<Polygon> Polygons { get; set; }

    /// <summary>
    /// Newtonsoft skips this geometry, so only Polygons are serialized.
    /// </summary>
    [JsonIgnore]
    public NetTopologySuite.Geometries.Geometry MultyPolygon { get; set; }
}
