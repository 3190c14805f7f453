/*
 * Runs the plan, PPE type, static coordinate and BLE marker clients through their calls on the
 * FakeBroker, each call paired with the method and path, the query string or JSON body written out
 * for it, and an answer whose fields the next assertion reads. Plans and PPE types put the
 * record's Id into the path of find, delete and patch, and find and delete repeat it in the query
 * or body. Every static coordinate call in the test passes a CancellationToken. BLE markers are
 * read and written as GeoJSON features whose bodies write null properties out rather than dropping
 * them.
 */
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Models;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Customer.StaticCoordinates;
using Server.Lib.Geo.Models;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// The clients of what a company places on its site: plans, PPE types, static coordinates and BLE markers.
/// </summary>
public class CustomerResourcesTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Plans_EachCallSendsItsRequestWithTheIdInThePath()
    {
        var client = new PlansClient(_broker.Client, _broker.Caller);
        // A fixed Guid lets the path and JSON be written out ahead; interpolating it prints the
        // lowercase hyphenated form the Plan string uses.
        var id = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");
        var plan = new PlanRequest { UserId = 1, Id = id, CompanyId = 2 };
        const string Plan = """{"Id":"0f8fad5b-d9cb-469f-a165-70867728950e","Name":"Floor 1","Lat1":55.5}""";

        // This list answer has Data only, with no Count.
        var all = await _broker.Call(() => client.SelectAsync(new PlansRangeRequest { UserId = 1, CompanyId = 2 }),
            "GET /Plans", "UserId=1&CompanyId=2", $$"""{"Data":[{{Plan}}]}""");
        Assert.Equal(id, all.Data[0].Id);
        // Find puts the Id into the path and also into the query, between UserId and CompanyId.
        var found = await _broker.Call(() => client.FindAsync(plan),
            $"GET /Plans/{id}", $"UserId=1&Id={id}&CompanyId=2", Plan);
        Assert.Equal(55.5, found.Lat1);
        var created = await _broker.Call(() => client.CreateAsync(new PlanCreateRequest { UserId = 1, CompanyId = 2, Name = "Floor 1", Lat1 = 55.5 }),
            "POST /Plans", """{"CompanyId":2,"Name":"Floor 1","Lat1":55.5}""", Plan);
        Assert.Equal("Floor 1", created.Name);
        // The Guid goes in the path and again in the body as a quoted string; UserId is left out.
        var deleted = await _broker.Call(() => client.DeleteAsync(plan),
            $"DELETE /Plans/{id}", $$"""{"Id":"{{id}}","CompanyId":2}""", Plan);
        Assert.Equal(id, deleted.Id);
        // The patch body holds only Url: neither the Id from the path nor UserId is repeated in
        // it.
        var patched = await _broker.Call(() => client.PatchAsync(new PlanPatchRequest { UserId = 1, Id = id, Url = "/plans/1.png" }),
            $"PATCH /Plans/{id}", """{"Url":"/plans/1.png"}""", """{"Url":"/plans/1.png"}""");
        Assert.Equal("/plans/1.png", patched.Url);
        // Floors are nullable ints, so the JSON null comes back as a null entry.
        var floors = await _broker.Call(() => client.GetFloorsAsync(new PlansRangeRequest { UserId = 1, CompanyId = 2 }),
            "GET /Plans/Floors", "UserId=1&CompanyId=2", """{"Floors":[1,null]}""");
        Assert.Equal(new int?[] { 1, null }, floors.Floors);
    }

    [Fact]
    public async Task PpeTypes_EachCallSendsItsRequestWithTheIdInThePath()
    {
        var client = new PpeTypesClient(_broker.Client, _broker.Caller);
        // Used for Find and Delete; Id 4 lands in the path as /PpeTypes/4 and also in the query or
        // body.
        var ppeType = new PpeTypeRequest { UserId = 1, Id = 4, CompanyId = 2 };
        const string PpeType = """{"Id":4,"Type":1,"Name":"Gloves"}""";

        var all = await _broker.Call(() => client.SelectAsync(new PpeTypesRangeRequest { UserId = 1, CompanyId = 2 }),
            "GET /PpeTypes", "UserId=1&CompanyId=2", $$"""{"Data":[{{PpeType}}],"Count":1}""");
        Assert.Equal("Gloves", all.Data[0].Name);
        var found = await _broker.Call(() => client.FindAsync(ppeType),
            "GET /PpeTypes/4", "UserId=1&Id=4&CompanyId=2", PpeType);
        Assert.Equal(1, found.Type);
        var created = await _broker.Call(() => client.CreateAsync(new PpeTypeCreateRequest { UserId = 1, CompanyId = 2, Type = 1, Name = "Gloves" }),
            "POST /PpeTypes", """{"CompanyId":2,"Type":1,"Name":"Gloves"}""", PpeType);
        Assert.Equal(4, created.Id);
        var deleted = await _broker.Call(() => client.DeleteAsync(ppeType),
            "DELETE /PpeTypes/4", """{"Id":4,"CompanyId":2}""", PpeType);
        Assert.Equal(4, deleted.Id);
        // Unlike the plan patch, this patch body repeats Id 4 next to the new Name.
        var patched = await _broker.Call(() => client.PatchAsync(new PpeTypePatchRequest { UserId = 1, Id = 4, Name = "Boots" }),
            "PATCH /PpeTypes/4", """{"Id":4,"Name":"Boots"}""", """{"Id":4,"Name":"Boots"}""");
        Assert.Equal("Boots", patched.Name);
    }

    [Fact]
    public async Task StaticCoordinates_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new StaticCoordinatesClient(_broker.Client, _broker.Caller);
        // Passed to every call; CancellationToken.None never cancels.
        var none = CancellationToken.None;
        const string Point = """{"Id":6,"Serial":1001,"Lon":37.5,"Lat":55.5,"Z":2}""";
        // Used to both create and update: the create body carries Z 2, the update body leaves Z
        // out, and neither carries UserId or CompanyId.
        var place = new StaticCoordinatesCreateRequest { UserId = 1, CompanyId = 2, Serial = 1001, Lon = 37.5, Lat = 55.5, Z = 2 };

        var one = await _broker.Call(() => client.GetAsync(new StaticCoordinatesGetRequest { UserId = 1, CompanyId = 2, Serial = 1001 }, none),
            "GET /customer/StaticCoordinates", "UserId=1&CompanyId=2&Serial=1001", Point);
        Assert.Equal(55.5, one.Lat);
        // Serials 1001 and 1002 become two Serials pairs; this answer counts its items in Total,
        // not Count.
        var range = await _broker.Call(() => client.GetRangeAsync(new StaticCoordinatesGetRangeRequest { UserId = 1, CompanyId = 2, Serials = new long[] { 1001, 1002 } }, none),
            "GET /customer/StaticCoordinates/List", "UserId=1&CompanyId=2&Serials=1001&Serials=1002", $$"""{"Data":[{{Point}}],"Total":1}""");
        Assert.Equal(1, range.Total);
        // The answer is a bare JSON array, two copies of Point with the serial changed to 1002 in
        // the second.
        var actual = await _broker.Call(() => client.GetAllActualAsync(new StaticCoordinatesGetAllActualRequest { UserId = 1 }, none),
            "GET /customer/StaticCoordinates/AllActual", "UserId=1", $"[{Point},{Point.Replace("1001", "1002")}]");
        Assert.Equal(new long[] { 1001, 1002 }, actual.Select(item => item.Serial));
        var created = await _broker.Call(() => client.CreateAsync(place, none),
            "POST /customer/StaticCoordinates", """{"Serial":1001,"Lon":37.5,"Lat":55.5,"Z":2}""", Point);
        Assert.Equal(6, created.Id);
        var updated = await _broker.Call(() => client.UpdateAsync(place, none),
            "PUT /customer/StaticCoordinates", """{"Serial":1001,"Lon":37.5,"Lat":55.5}""", Point);
        Assert.Equal(2, updated.Z);
        var deleted = await _broker.Call(() => client.DeleteAsync(new StaticCoordinatesDeleteRequest { UserId = 1, CompanyId = 2, Serial = 1001 }, none),
            "DELETE /customer/StaticCoordinates", """{"CompanyId":2,"Serial":1001}""", Point);
        Assert.Equal(1001, deleted.Serial);
    }

    [Fact]
    public async Task BleMarkers_EachCallSendsItsRequestAndReadsGeoJsonPoints()
    {
        var client = new BleClient(_broker.Client, _broker.Caller);
        // Find sends all three fields as a query; Delete sends Id and CompanyId as a body.
        var find = new BleFindRequest { UserId = 1, Id = 3, CompanyId = 2 };
        // Coordinates run longitude then latitude, so 37.5 is the longitude and 55.5 the latitude.
        const string Marker = """{"Geometry":{"Coordinates":[37.5,55.5]},"Properties":{"Id":3,"Name":"Gate","Z":1}}""";
        var gate = new Point { Coordinates = new[] { 37.5, 55.5 } };

        // AllActual answers with flat records carrying Lat as a field, in Data with a Count, not
        // as features.
        var actual = await _broker.Call(() => client.GetAllActualAsync(new BleAllRequest { UserId = 1 }),
            "GET /BleMarkers/AllActual", "UserId=1", """{"Data":[{"Id":3,"Name":"Gate","Lat":55.5}],"Count":1}""");
        Assert.Equal(55.5, actual.Data[0].Lat);
        var selected = await _broker.Call(() => client.SelectAsync(new BleSelectRequest { UserId = 1, CompanyId = 2 }),
            "GET /BleMarkers/Select", "UserId=1&CompanyId=2", $$"""{"Features":[{{Marker}}]}""");
        Assert.Equal(new[] { 37.5, 55.5 }, selected.Features[0].Geometry.Coordinates);
        var found = await _broker.Call(() => client.FindAsync(find),
            "GET /BleMarkers/Find", "UserId=1&Id=3&CompanyId=2", Marker);
        Assert.Equal("Gate", found.Properties.Name);
        // The new feature sets only Name, yet the expected body writes Id and Z as null; the
        // answer then supplies Id 3.
        var created = await _broker.Call(() => client.CreateAsync(new BleCreateRequest { UserId = 1, CompanyId = 2, Features = new() { new() { Geometry = gate, Properties = new() { Name = "Gate" } } } }),
            "POST /BleMarkers", """{"CompanyId":2,"Features":[{"Geometry":{"Coordinates":[37.5,55.5]},"Properties":{"Id":null,"Name":"Gate","Z":null}}]}""", $$"""{"Features":[{{Marker}}]}""");
        Assert.Equal(3, created.Features[0].Properties.Id);
        var deleted = await _broker.Call(() => client.DeleteAsync(find),
            "DELETE /BleMarkers", """{"Id":3,"CompanyId":2}""", Marker);
        Assert.Equal(3, deleted.Properties.Id);
        // The patch sets Id and Z, so Name is written as null; UserId and CompanyId are both left
        // out.
        var patched = await _broker.Call(() => client.PatchAsync(new BlePatchRequest { UserId = 1, CompanyId = 2, Geometry = gate, Properties = new() { Id = 3, Z = 1 } }),
            "PATCH /BleMarkers", """{"Geometry":{"Coordinates":[37.5,55.5]},"Properties":{"Id":3,"Name":null,"Z":1}}""", Marker);
        Assert.Equal(1, patched.Properties.Z);
    }
}
