using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class GeofenceClientTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task GetListDetails_ReadsTheCompanysGeofencesWithTheirPolygons()
    {
        _broker.Reply = """{"Data":[{"Id":3,"Name":"Yard","Polygons":[{"Coordinates":[[[0,0],[1,0],[1,1],[0,0]]]}]}]}""";
        var client = new GeofenceClient(_broker.Client, _broker.Caller);

        var list = await client.GetListDetailsAsync(new ByCompanyRequest { UserId = 1, CompanyId = 2 });

        Assert.Equal("GET /customer/Geofences/List/Details", _broker.Last.Route);
        Assert.Equal("UserId=1&CompanyId=2", _broker.Last.Query);
        var geofence = Assert.Single(list.Data);
        Assert.Equal("Yard", geofence.Name);
        Assert.Equal(new double[] { 1, 1 }, geofence.Polygons[0].Coordinates[0][2]);
    }
}
