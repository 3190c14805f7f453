/*
 * Drives five customer-settings clients against a FakeBroker, one test per client, with each call
 * going through FakeBroker.Call. Call stores the canned JSON reply, runs the client method, and
 * then checks the route. For a GET it requires the exact query. For any other verb it requires
 * that each field listed in the expected JSON deep-equals the same field of the sent body. Fields
 * left out of the expected body go unchecked, so each expectation pins what must be sent but not
 * what must be absent. Each test then asserts one value from the parsed reply to show that the
 * answer was deserialized.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// The clients of what a company sets for its devices and users: state handlers, permissible values,
/// request limits, users and access rights.
/// </summary>
public class CustomerSettingsTests
{
    /// <summary>
    /// A fresh broker for each test, since xUnit builds a new instance of the class per test; its
    /// Last request is overwritten by every call.
    /// </summary>
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task CustomStateHandlers_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        // The client gets a new HttpClient whose handler is the broker, so every request it sends
        // is recorded, plus the broker's stub caller.
        var client = new CustomStateHandlersClient(_broker.Client, _broker.Caller);
        // One request serves both Details and Delete, so the GET query and the DELETE body are
        // built from the same values.
        var handler = new CustomStateHandlerDetailsRequest { UserId = 1, CompanyId = 2, Id = 9 };
        // Canned answer reused by Details, Create and Delete; StateHandler 3 is read back as
        // StateHandler.Trilateration, as asserted below, and Config travels as a JSON string
        // rather than an object.
        const string Handler = """{"Id":9,"TypeId":2,"StateHandler":3,"Config":"{}"}""";

        // The TypeIds array holding HelmetType.Radar reaches the query as TypeIds=2, so enums in a
        // query go out as their numbers; the reply wraps the handler in Data with a Count.
        var all = await _broker.Call(() => client.GetAllAsync(new CustomStateHandlersRequest { UserId = 1, CompanyId = 2, TypeIds = new[] { HelmetType.Radar } }),
            "GET /customer/CustomStateHandlers", "UserId=1&CompanyId=2&TypeIds=2", $$"""{"Data":[{{Handler}}],"Count":1}""");
        Assert.Equal(HelmetType.Radar, all.Data[0].TypeId);
        var details = await _broker.Call(() => client.DetailsAsync(handler),
            "GET /customer/CustomStateHandlers/Details", "UserId=1&CompanyId=2&Id=9", Handler);
        Assert.Equal(StateHandler.Trilateration, details.StateHandler);
        // The expected body lists no UserId, so whether the POST body carries UserId is left
        // unchecked here; the two enums must arrive as the numbers 2 and 3.
        var created = await _broker.Call(() => client.CreateAsync(new CustomStateHandlerCreateRequest { UserId = 1, CompanyId = 2, TypeId = HelmetType.Radar, StateHandler = StateHandler.Trilateration, Config = "{}" }),
            "POST /customer/CustomStateHandlers", """{"CompanyId":2,"TypeId":2,"StateHandler":3,"Config":"{}"}""", Handler);
        Assert.Equal(9, created.Id);
        // Among the checked fields Update sends only Id and Comment, and the reply echoes them, so
        // the asserted Comment comes from the parsed answer.
        var updated = await _broker.Call(() => client.UpdateAsync(new CustomStateHandlerUpdateRequest { UserId = 1, CompanyId = 2, Id = 9, Comment = "night" }),
            "PUT /customer/CustomStateHandlers", """{"Id":9,"Comment":"night"}""", """{"Id":9,"Comment":"night"}""");
        Assert.Equal("night", updated.Comment);
        // DELETE carries its keys in a JSON body, not in the query, since Check requires an empty
        // query for every non-GET route.
        var deleted = await _broker.Call(() => client.DeleteAsync(handler),
            "DELETE /customer/CustomStateHandlers", """{"CompanyId":2,"Id":9}""", Handler);
        Assert.Equal(9, deleted.Id);
    }

    [Fact]
    public async Task PermissibleValues_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new PermissibleValuesClient(_broker.Client, _broker.Caller);
        // Shared by Find and Delete; Find puts all three fields into the query in the order
        // UserId, Id, CompanyId, while Delete's checked body holds Id and CompanyId.
        var value = new PermissibleValueRequest { UserId = 1, Id = 4, CompanyId = 2 };
        // MaxValue 40.5 is read back as a double and Serials as a long array, as the asserts below
        // require.
        const string Value = """{"Id":4,"Name":"Heat","Serials":[1001],"MaxValue":40.5}""";

        var selected = await _broker.Call(() => client.SelectAsync(new PermissibleValueRangeRequest { UserId = 1, CompanyId = 2 }),
            "GET /customer/PermissibleValues", "UserId=1&CompanyId=2", $$"""{"Data":[{{Value}}]}""");
        Assert.Equal(40.5, selected.Data[0].MaxValue);
        // List takes only a user, so the whole query is UserId=1.
        var list = await _broker.Call(() => client.ListAsync(new ByUserRequest { UserId = 1 }),
            "GET /customer/PermissibleValues/List", "UserId=1", $$"""{"Data":[{{Value}}]}""");
        Assert.Equal(new long[] { 1001 }, list.Data[0].Serials);
        var found = await _broker.Call(() => client.FindAsync(value),
            "GET /customer/PermissibleValues/Find", "UserId=1&Id=4&CompanyId=2", Value);
        Assert.Equal("Heat", found.Name);
        // Serials is filled by a collection initializer and must appear in the body as the JSON
        // array [1001].
        var created = await _broker.Call(() => client.CreateAsync(new PermissibleValueCreateRequest { UserId = 1, CompanyId = 2, Name = "Heat", Serials = new() { 1001 }, MaxValue = 40.5 }),
            "POST /customer/PermissibleValues", """{"CompanyId":2,"Name":"Heat","Serials":[1001],"MaxValue":40.5}""", Value);
        Assert.Equal(4, created.Id);
        // The patch sets only MinValue; Check compares just Id and MinValue, so any other field
        // may be sent or not.
        var updated = await _broker.Call(() => client.UpdateAsync(new PermissibleValuePatchRequest { UserId = 1, Id = 4, MinValue = 5.5 }),
            "PUT /customer/PermissibleValues", """{"Id":4,"MinValue":5.5}""", """{"Id":4,"MinValue":5.5}""");
        Assert.Equal(5.5, updated.MinValue);
        var deleted = await _broker.Call(() => client.DeleteAsync(value),
            "DELETE /customer/PermissibleValues", """{"Id":4,"CompanyId":2}""", Value);
        Assert.Equal(4, deleted.Id);
        // Parsed directly with Json.NET, without the broker: 5000000001 lies beyond the range of
        // int, so the element type must hold 64-bit values, and the null element must come back as
        // a null entry.
        var serials = JsonConvert.DeserializeObject<PermissibleValueSerialsResponse>("""{"Serials":[5000000001,null]}""");
        Assert.Equal(new long?[] { 5000000001, null }, serials.Serials);
    }

    [Fact]
    public async Task RequestLimits_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new RequestLimitsClient(_broker.Client, _broker.Caller);
        // Used for Details, which puts Id into the query, and for Delete, whose checked body holds
        // only Id.
        var limit = new RequestLimitDetailsRequest { UserId = 1, Id = 8 };
        // MaxRps 2.5 is exact in binary, so the float read back equals 2.5f with no rounding.
        const string Limit = """{"Id":8,"TargetUserId":5,"Method":"GET","Path":"/customer/Helmets","MaxRps":2.5}""";
        // The group form holds one target user with its limits in Data and a Count; it is reused
        // as the reply to both GetGroup and UpdateGroup.
        const string Group = """{"TargetUserId":5,"Data":[{"Method":"GET","Path":"/customer/Helmets","MaxRps":2.5}],"Count":1}""";

        // TargetUserId filters the list, and together with UserId it forms the whole query.
        var all = await _broker.Call(() => client.GetAllAsync(new RequestLimitsRequest { UserId = 1, TargetUserId = 5 }),
            "GET /customer/RequestLimits", "UserId=1&TargetUserId=5", $$"""{"Data":[{{Limit}}],"Count":1}""");
        Assert.Equal(2.5f, all.Data[0].MaxRps);
        var details = await _broker.Call(() => client.DetailsAsync(limit),
            "GET /customer/RequestLimits/Details", "UserId=1&Id=8", Limit);
        Assert.Equal("/customer/Helmets", details.Path);
        var created = await _broker.Call(() => client.CreateAsync(new RequestLimitCreateRequest { UserId = 1, TargetUserId = 5, Method = "GET", Path = "/customer/Helmets", MaxRps = 2.5f }),
            "POST /customer/RequestLimits", """{"TargetUserId":5,"Method":"GET","Path":"/customer/Helmets","MaxRps":2.5}""", Limit);
        Assert.Equal(8, created.Id);
        // 1.5 is also exact as a float, so both the body compare against 1.5 and the assert on
        // 1.5f hold.
        var updated = await _broker.Call(() => client.UpdateAsync(new RequestLimitUpdateRequest { UserId = 1, Id = 8, MaxRps = 1.5f }),
            "PUT /customer/RequestLimits", """{"Id":8,"MaxRps":1.5}""", """{"Id":8,"MaxRps":1.5}""");
        Assert.Equal(1.5f, updated.MaxRps);
        var deleted = await _broker.Call(() => client.DeleteAsync(limit),
            "DELETE /customer/RequestLimits", """{"Id":8}""", Limit);
        Assert.Equal(8, deleted.Id);
        var group = await _broker.Call(() => client.GetGroupAsync(new RequestLimitsGroupRequest { UserId = 1, TargetUserId = 5 }),
            "GET /customer/RequestLimits/Group", "UserId=1&TargetUserId=5", Group);
        Assert.Equal("GET", group.Data[0].Method);
        // The expected body is Group with its Count removed; because Check deep-compares each
        // listed field whole, the Data array must match element for element, each element holding
        // exactly Method, Path and MaxRps.
        var regrouped = await _broker.Call(() => client.UpdateGroupAsync(new RequestLimitsGroupUpdateRequest { UserId = 1, TargetUserId = 5, Data = new() { new() { Method = "GET", Path = "/customer/Helmets", MaxRps = 2.5f } } }),
            "PUT /customer/RequestLimits/Group", Group.Replace(",\"Count\":1", ""), Group);
        Assert.Equal(5, regrouped.TargetUserId);
    }

    [Fact]
    public async Task Users_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new UsersClient(_broker.Client, _broker.Caller);
        // Used by both Add and Delete, which return nothing, so they go through the Call overload
        // that sets an empty reply.
        var action = new UserActionRequest { UserId = 1, CompanyUserId = 5, CompanyId = 2 };

        // Two empty objects in Data are enough to check that the array length survives
        // deserialization.
        var users = await _broker.Call(() => client.GetAllAsync(new UserListRequest { UserId = 1, CompanyId = 2 }),
            "GET /customer/Users", "UserId=1&CompanyId=2", """{"Data":[{},{}]}""");
        Assert.Equal(2, users.Data.Length);
        await _broker.Call(() => client.AddAsync(action), "POST /customer/Users", """{"CompanyUserId":5,"CompanyId":2}""");
        await _broker.Call(() => client.DeleteAsync(action), "DELETE /customer/Users", """{"CompanyUserId":5,"CompanyId":2}""");
        // Here Config comes back as a JSON object, unlike the string Config of the custom state
        // handlers.
        var config = await _broker.Call(() => client.GetConfigAsync(new UserConfigRequest { UserId = 1, TargetUserId = 5 }),
            "GET /customer/Users/Config", "UserId=1&TargetUserId=5", """{"UserId":5,"Config":{"Theme":"dark"}}""");
        // The cast shows that Config is held as a Json.NET JObject, so Theme is read by key.
        Assert.Equal("dark", (string)((JObject)config.Config)["Theme"]);
        // The anonymous object is serialized as a nested JSON object under Config, and the target
        // user goes into the body as TargetUserId.
        var updated = await _broker.Call(() => client.UpdateConfigAsync(new UserConfigUpdateRequest { UserId = 1, TargetUserId = 5, Config = new { Theme = "light" } }),
            "PUT /customer/Users/Config", """{"TargetUserId":5,"Config":{"Theme":"light"}}""", """{"UserId":5}""");
        Assert.Equal(5, updated.UserId);
    }

    [Fact]
    public async Task AccessRights_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new AccessRightsClient(_broker.Client, _broker.Caller);
        // Shared by Details and Delete; Delete's checked body holds only Id.
        var right = new AccessRightDetailsRequest { UserId = 1, Id = 3 };
        // TargetTypeId 6 is read as ObjectType.Geofence, and Ids is read as a long array.
        const string Right = """{"Id":3,"TargetUserId":5,"TargetTypeId":6,"Ids":[4],"CanRead":true}""";
        // CanModify is listed as false, so each element in the group update body must carry
        // CanModify:false explicitly rather than leave it out.
        const string Group = """{"TargetUserId":5,"Data":[{"TargetTypeId":6,"Ids":[4],"CanRead":true,"CanModify":false}],"Count":1}""";

        var all = await _broker.Call(() => client.GetAllAsync(new AccessRightsRequest { UserId = 1, TargetUserId = 5 }),
            "GET /customer/AccessRights", "UserId=1&TargetUserId=5", $$"""{"Data":[{{Right}}],"Count":1}""");
        Assert.Equal(ObjectType.Geofence, all.Data[0].TargetTypeId);
        var details = await _broker.Call(() => client.DetailsAsync(right),
            "GET /customer/AccessRights/Details", "UserId=1&Id=3", Right);
        Assert.Equal(new long[] { 4 }, details.Ids);
        // ObjectType.Geofence must go out as 6, and Ids as the array [4].
        var created = await _broker.Call(() => client.CreateAsync(new AccessRightCreateRequest { UserId = 1, TargetUserId = 5, TargetTypeId = ObjectType.Geofence, Ids = new long[] { 4 }, CanRead = true }),
            "POST /customer/AccessRights", """{"TargetUserId":5,"TargetTypeId":6,"Ids":[4],"CanRead":true}""", Right);
        Assert.Equal(3, created.Id);
        // Only Id and CanModify are checked in the body.
        var updated = await _broker.Call(() => client.UpdateAsync(new AccessRightUpdateRequest { UserId = 1, Id = 3, CanModify = true }),
            "PUT /customer/AccessRights", """{"Id":3,"CanModify":true}""", """{"Id":3,"CanModify":true}""");
        Assert.True(updated.CanModify);
        var deleted = await _broker.Call(() => client.DeleteAsync(right),
            "DELETE /customer/AccessRights", """{"Id":3}""", Right);
        // Delete's reply is the full Right, so TargetUserId 5 shows that the whole answer was
        // read, not just the Id that was sent.
        Assert.Equal(5, deleted.TargetUserId);
        var group = await _broker.Call(() => client.GetGroupAsync(new AccessRightsGroupRequest { UserId = 1, TargetUserId = 5 }),
            "GET /customer/AccessRights/Group", "UserId=1&TargetUserId=5", Group);
        Assert.True(group.Data[0].CanRead);
        var regrouped = await _broker.Call(() => client.UpdateGroupAsync(new AccessRightsGroupUpdateRequest { UserId = 1, TargetUserId = 5, Data = new() { new() { TargetTypeId = ObjectType.Geofence, Ids = new long[] { 4 }, CanRead = true, CanModify = false } } }),
            "PUT /customer/AccessRights/Group", Group.Replace(",\"Count\":1", ""), Group);
        // Count 1 comes from the reply's Count field, not from counting Data.
        Assert.Equal(1, regrouped.Count);
    }
}
