/*
 * Tests the customer HelmetsClient. One test walks each of its calls through FakeBroker.Call,
 * checking the route plus either the exact query or the listed body fields. A second test shows
 * how an undefined helmet type is sent. Several request objects are shared between calls, so the
 * same query or body constant is expected for more than one route.
 */
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class HelmetsClientTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Helmets_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new HelmetsClient(_broker.Client, _broker.Caller);
        var from = new DateTimeOffset(2026, 3, 1, 0, 0, 0, TimeSpan.Zero);
        // Used by both Register and Update, so the POST and the PUT must carry the same body
        // fields.
        var attributes = new HelmetCreateRequest { UserId = 1, Serial = 1001, Name = "H1", TypeId = HelmetType.Radar };
        // Unlike most expected bodies in these tests, this one lists UserId, so the helmet body
        // must carry it.
        const string Sent = """{"UserId":1,"Serial":1001,"Name":"H1","TypeId":2}""";
        var helmets = new HelmetsRequest { UserId = 1, CompanyId = 2, IsOnline = true, Take = 10 };
        // Unset HelmetCondition, TypeId and Skip still appear as 0, so the query writes their
        // defaults; IsOnline goes out as True.
        const string HelmetsQuery = "UserId=1&CompanyId=2&IsOnline=True&HelmetCondition=0&TypeId=0&Skip=0&Take=10";
        var stats = new HelmetStatsRequest { UserId = 1, Id = 7, From = from };
        // From is written in the round-trip form, with seven fractional digits and the offset.
        const string StatsQuery = "UserId=1&Id=7&From=2026-03-01T00:00:00.0000000+00:00";

        var created = await _broker.Call(() => client.RegisterAsync(attributes),
            "POST /customer/Helmets", Sent, """{"Id":7,"TrOwnerId":1}""");
        Assert.Equal(7, created.Id);
        var list = await _broker.Call(() => client.ListAsync(helmets),
            "GET /customer/Helmets", HelmetsQuery, """{"Data":[{"Id":7,"Serial":1001}],"Count":1}""");
        Assert.Equal(1001, list.Data[0].Serial);
        var details = await _broker.Call(() => client.DetailsAsync(new HelmetDetailsRequest { UserId = 1, Id = 7 }),
            "GET /customer/Helmets/Details", "UserId=1&Id=7", """{"Attributes":{"Serial":1001},"Company":{"Name":"Acme"}}""");
        Assert.Equal("Acme", details.Company.Name);
        // Stats and History share the request, and so the query; only the route differs.
        var stat = await _broker.Call(() => client.StatsAsync(stats),
            "GET /customer/Helmets/Stats", StatsQuery, """{"Timelines":{"StepMinutes":5}}""");
        Assert.Equal(5, stat.Timelines.StepMinutes);
        var history = await _broker.Call(() => client.HistoryAsync(stats),
            "GET /customer/Helmets/History", StatsQuery, """{"Attributes":{"Name":"H1"}}""");
        Assert.Equal("H1", history.Attributes.Name);
        var updated = await _broker.Call(() => client.UpdateAsync(attributes),
            "PUT /customer/Helmets", Sent, """{"Id":7,"Name":"H1","TypeId":2}""");
        Assert.Equal(HelmetType.Radar, updated.TypeId);
        // Delete's body carries UserId and Id; the call returns nothing, so Call sets an empty
        // reply.
        await _broker.Call(() => client.DeleteAsync(new HelmetDeleteRequest { UserId = 1, Id = 7 }),
            "DELETE /customer/Helmets", """{"UserId":1,"Id":7}""");
        await _broker.Call(() => client.AddToCompanyAsync(new HelmetAddToCompanyRequest { UserId = 1, Serial = 1001, CompanyId = 2 }),
            "POST /customer/Helmets/AddToCompany", """{"Serial":1001,"CompanyId":2}""");
        await _broker.Call(() => client.DeleteCompanyLinkAsync(new HelmetDeleteFromCompanyRequest { UserId = 1, Serial = 1001, CompanyId = 2 }),
            "DELETE /customer/Helmets/DeleteCompanyLink", """{"Serial":1001,"CompanyId":2}""");
        // Conditions and Geofences/Conditions reuse the helmets filter, and so its full query.
        var conditions = await _broker.Call(() => client.ListConditionsAsync(helmets),
            "GET /customer/Helmets/Conditions", HelmetsQuery, """{"Data":[{"Attributes":{"Serial":1001}}],"Count":1}""");
        Assert.Equal(1001, conditions.Data[0].Attributes.Serial);
        var geofences = await _broker.Call(() => client.ListGeofencesAsync(helmets),
            "GET /customer/Helmets/Geofences/Conditions", HelmetsQuery, """{"Data":[{"Geofence":{"Name":"Yard"},"Total":3}],"Count":1}""");
        Assert.Equal(3, geofences.Data[0].Total);
        var linked = await _broker.Call(() => client.GetListAsync(new ByUserRequest { UserId = 1 }),
            "GET /customer/Helmets/List", "UserId=1", """{"Data":[{"Id":7,"Serial":1001}]}""");
        Assert.Equal(1001, linked.Data[0].Serial);
        var unlinked = await _broker.Call(() => client.GetListUnlinkedAsync(new ByUserRequest { UserId = 1 }),
            "GET /customer/Helmets/List/Unlinked", "UserId=1", """{"Data":[{"Id":8,"Serial":1002}]}""");
        Assert.Equal(1002, unlinked.Data[0].Serial);
        // A list of serials becomes the key Serials repeated once per value; StateHandler 2 is
        // read back as StateHandler.Radar.
        var handlers = await _broker.Call(() => client.GetStateHandlersAsync(new HelmetStateHandlersRequest { UserId = 1, Serials = new() { 1001, 1002 } }),
            "GET /customer/Helmets/StateHandlers", "UserId=1&Serials=1001&Serials=1002", """{"Data":[{"Serial":1001,"StateHandler":2}],"Count":1}""");
        Assert.Equal(StateHandler.Radar, handlers.Data[0].StateHandler);
        // An empty object as the reply still yields a non-null result.
        var settings = await _broker.Call(() => client.GetStateHandlerSettingsAsync(new HelmetSettingsRequest { UserId = 1, Serial = 1001 }),
            "GET /customer/Helmets/StateHandlerSettings", "UserId=1&Serial=1001", "{}");
        Assert.NotNull(settings);
        // SubConfig's anonymous object is serialized as a nested object, and
        // StateHandler.Trilateration goes out as 3.
        var set = await _broker.Call(() => client.UpdateStateHandlerSettingsAsync(new HelmetSettingsUpdateRequest { UserId = 1, Serial = 1001, StateHandler = StateHandler.Trilateration, SubConfig = new { Rate = 5 } }),
            "PUT /customer/Helmets/StateHandlerSettings", """{"Serial":1001,"StateHandler":3,"SubConfig":{"Rate":5}}""", "{}");
        Assert.NotNull(set);
    }

    [Fact]
    public async Task Register_SendsAnUndefinedTypeAsUnknown()
    {
        var client = new HelmetsClient(_broker.Client, _broker.Caller);

        // A TypeId cast from 99, which the enum does not define, must go out as 0; the checked
        // body lists only TypeId.
        await _broker.Call(() => client.RegisterAsync(new HelmetCreateRequest { UserId = 1, Serial = 1001, TypeId = (HelmetType)99 }),
            "POST /customer/Helmets", """{"TypeId":0}""", "{}");
    }
}
