// Stand-in for the maker's Server.Lib.Geo library (not served by any registry):
// the GeoJSON records that the SDK's records derive from.
namespace Server.Lib.Geo.Models;

public record Point
{
    /// <summary>
    /// The position: longitude, latitude.
    /// </summary>
    public double[] Coordinates { get; set; }
}

public record Polygon
{
    /// <summary>
    /// The rings, each a list of positions.
    /// </summary>
    public double[][][] Coordinates { get; set; }
}

public record Feature<TGeometry, TProperties>
{
    public TGeometry Geometry { get; set; }

    public TProperties Properties { get; set; }
}

public record FeatureCollection<TGeometry, TProperties>
{
    public List<Feature<TGeometry, TProperties>> Features { get; set; }
}
