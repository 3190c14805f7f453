/*
 * Tests GeofenceClient against a FakeBroker. The first test runs each CRUD and list call through
 * FakeBroker.Call, which stores the reply, makes the call, and checks the route along with the
 * query or the body. The second test sets the reply by hand and inspects the recorded request
 * directly. The canned geofence carries its polygons as nested coordinate arrays, ring by ring and
 * point by point.
 */
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.Geo.Models;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class GeofenceClientTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Geofences_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new GeofenceClient(_broker.Client, _broker.Caller);
        var company = new ByCompanyRequest { UserId = 1, CompanyId = 2 };
        // Category 10 is read as GeofenceCategory.Plant, and the ring ends on the point it starts
        // with.
        const string Geofence = """{"Id":3,"Name":"Yard","Category":10,"Polygons":[{"Coordinates":[[[37.5,55.5],[37.6,55.5],[37.5,55.5]]]}]}""";
        // The same ring as a jagged double array, so the serialized Create body can be compared
        // with the JSON above.
        var ring = new[] { new[] { 37.5, 55.5 }, new[] { 37.6, 55.5 }, new[] { 37.5, 55.5 } };

        var all = await _broker.Call(() => client.GetAllAsync(company),
            "GET /customer/Geofences", "UserId=1&CompanyId=2", $$"""{"Data":[{{Geofence}}]}""");
        Assert.Equal(GeofenceCategory.Plant, all.Data[0].Category);
        var details = await _broker.Call(() => client.GetDetailsAsync(new GeofenceDetailsRequest { UserId = 1, Id = 3 }),
            "GET /customer/Geofences/Details", "UserId=1&Id=3", Geofence);
        // Polygons[0], then ring 0, point 1, second number, which is 55.5.
        Assert.Equal(55.5, details.Polygons[0].Coordinates[0][1][1]);
        // The bool DangerZone is written as True in the query, and Tag goes in as given.
        var list = await _broker.Call(() => client.GetListAsync(new GeofenceListRequest { UserId = 1, CompanyId = 2, Tag = "north", DangerZone = true }),
            "GET /customer/Geofences/List", "UserId=1&CompanyId=2&Tag=north&DangerZone=True", $$"""{"Data":[{{Geofence}}]}""");
        Assert.Equal("Yard", list.Data[0].Name);
        var properties = await _broker.Call(() => client.GetAllPropertiesAsync(company),
            "GET /customer/Geofences/Properties", "UserId=1&CompanyId=2", """{"Data":[{"Id":3,"Floors":[1,2]}]}""");
        Assert.Equal(new[] { 1, 2 }, properties.Data[0].Floors);
        var created = await _broker.Call(() => client.CreateAsync(new GeofenceCreateRequest { UserId = 1, CompanyId = 2, Name = "Yard", Polygons = new() { new Polygon { Coordinates = new[] { ring } } } }),
            "POST /customer/Geofences", """{"CompanyId":2,"Name":"Yard","Polygons":[{"Coordinates":[[[37.5,55.5],[37.6,55.5],[37.5,55.5]]]}]}""", Geofence);
        Assert.Equal(3, created.Id);
        var updated = await _broker.Call(() => client.UpdateAsync(new GeofenceUpdateRequest { UserId = 1, Id = 3, Name = "Gate", Color = "#ff0000" }),
            "PUT /customer/Geofences", """{"Id":3,"Name":"Gate","Color":"#ff0000"}""", """{"Id":3,"Color":"#ff0000"}""");
        Assert.Equal("#ff0000", updated.Color);
        // Delete returns nothing, so the overload without a reply sets an empty one.
        await _broker.Call(() => client.DeleteAsync(new GeofenceDetailsRequest { UserId = 1, Id = 3 }),
            "DELETE /customer/Geofences", """{"Id":3}""");
    }

    [Fact]
    public async Task GetListDetails_ReadsTheCompanysGeofencesWithTheirPolygons()
    {
        // The reply must be set before the call because this test bypasses Call; the route and
        // query are then read from Last.
        _broker.Reply = """{"Data":[{"Id":3,"Name":"Yard","Polygons":[{"Coordinates":[[[0,0],[1,0],[1,1],[0,0]]]}]}]}""";
        var client = new GeofenceClient(_broker.Client, _broker.Caller);

        var list = await client.GetListDetailsAsync(new ByCompanyRequest { UserId = 1, CompanyId = 2 });

        Assert.Equal("GET /customer/Geofences/List/Details", _broker.Last.Route);
        Assert.Equal("UserId=1&CompanyId=2", _broker.Last.Query);
        var geofence = Assert.Single(list.Data);
        Assert.Equal("Yard", geofence.Name);
        // The third point of ring 0 is [1,1].
        Assert.Equal(new double[] { 1, 1 }, geofence.Polygons[0].Coordinates[0][2]);
    }
}
