/*
 * Runs each config-side client through its calls on the FakeBroker, pairing every call with the
 * method and path, the query string or JSON body written out for it, and an answer whose fields
 * the next assertion reads. Arrays in a request go out as a repeated query key, enums go out as
 * their numbers, and untyped values come back as JObject or plain numbers. Bodies for create,
 * update and delete leave out UserId, while the state source set body keeps it.
 */
using Newtonsoft.Json.Linq;
using Server.Helmets.Broker.SDK.Concrete.Config;
using Server.Helmets.Broker.SDK.Concrete.Dicts;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Config;
using Server.Helmets.Broker.SDK.Models.Requests.Dicts;
using Server.Helmets.StateProcessing.SDK.Models.Requests;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// The clients of dictionaries, state handler configs, config templates and the state source.
/// </summary>
public class ConfigClientsTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Dicts_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new DictsClient(_broker.Client, _broker.Caller);
        // Shared by GetAllAsync and GetListAsync, so both send the same Query; the two Keys become
        // two Keys= pairs in array order.
        var dicts = new DictRequest { UserId = 1, CompanyId = 2, Dictionary = "shifts", Keys = new[] { "day", "night" } };
        const string Query = "UserId=1&CompanyId=2&Dictionary=shifts&Keys=day&Keys=night";
        // Used for both Details and Delete: the query lists all four fields, but the delete body
        // keeps only Dictionary and Key.
        var entry = new DictDetailsRequest { UserId = 1, Dictionary = "shifts", CompanyId = 2, Key = "day" };
        const string Entry = """{"Id":4,"Dictionary":"shifts","Key":"day","Value":{"Start":8}}""";

        // Data is indexed by dictionary name and its value is untyped, so Data["shifts"] is cast
        // to JObject to read day 8.
        var all = await _broker.Call(() => client.GetAllAsync(dicts), "GET /Dicts", Query, """{"Data":{"shifts":{"day":8}},"Count":1}""");
        Assert.Equal(8, (int)((JObject)all.Data["shifts"])["day"]);
        var list = await _broker.Call(() => client.GetListAsync(dicts), "GET /Dicts/List", Query, $$"""{"Data":[{{Entry}}],"Count":1}""");
        Assert.Equal("day", list.Data[0].Key);
        var details = await _broker.Call(() => client.DetailsAsync(entry),
            "GET /Dicts/Details", "UserId=1&Dictionary=shifts&CompanyId=2&Key=day", Entry);
        Assert.Equal(8, (int)((JObject)details.Value)["Start"]);
        var created = await _broker.Call(() => client.CreateAsync(new DictCreateRequest { UserId = 1, Dictionary = "shifts", CompanyId = 2, Key = "day", Value = new { Start = 8 } }),
            "POST /Dicts", """{"Dictionary":"shifts","Key":"day","Value":{"Start":8}}""", Entry);
        Assert.Equal(4, created.Id);
        var updated = await _broker.Call(() => client.UpdateAsync(new DictUpdateRequest { UserId = 1, Dictionary = "shifts", CompanyId = 2, Key = "day", Value = 9 }),
            "PUT /Dicts", """{"Key":"day","Value":9}""", """{"Id":4,"Value":9}""");
        // Json.NET reads a whole number into an untyped value as a long, so the expected value is
        // 9L, not 9.
        Assert.Equal(9L, updated.Value);
        var deleted = await _broker.Call(() => client.DeleteAsync(entry), "DELETE /Dicts", """{"Dictionary":"shifts","Key":"day"}""", Entry);
        Assert.Equal("shifts", deleted.Dictionary);
    }

    [Fact]
    public async Task ConfigStateHandlers_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new ConfigStateHandlerClient(_broker.Client, _broker.Caller);
        // Used for Details and Delete; StateHandler.Radar goes out as 2 both in the query and in
        // the delete body.
        var handler = new ConfigStateHandlerDetailsRequest { UserId = 1, StateHandler = StateHandler.Radar };
        // Config is JSON text inside a string, so the answer carries it escaped and Details
        // returns that string unparsed.
        const string Config = """{"Id":2,"StateHandler":2,"Config":"{\"Rate\":5}"}""";

        // A one-element StateHandlers array gives a single StateHandlers=2 pair; the answer's
        // StateHandler 2 reads back as Radar.
        var all = await _broker.Call(() => client.GetAllAsync(new ConfigStateHandlersRequest { UserId = 1, StateHandlers = new[] { StateHandler.Radar } }),
            "GET /config/StateHandler", "UserId=1&StateHandlers=2", $$"""{"Data":[{{Config}}],"Count":1}""");
        Assert.Equal(StateHandler.Radar, all.Data[0].StateHandler);
        var details = await _broker.Call(() => client.DetailsAsync(handler), "GET /config/StateHandler/Details", "UserId=1&StateHandler=2", Config);
        Assert.Equal("{\"Rate\":5}", details.Config);
        var created = await _broker.Call(() => client.CreateAsync(new ConfigStateHandlerCreateRequest { UserId = 1, StateHandler = StateHandler.Radar, Config = "{\"Rate\":5}" }),
            "POST /config/StateHandler", """{"StateHandler":2,"Config":"{\"Rate\":5}"}""", Config);
        Assert.Equal(2, created.Id);
        var updated = await _broker.Call(() => client.UpdateAsync(new ConfigStateHandlerUpdateRequest { UserId = 1, Id = 2, Comment = "slower" }),
            "PUT /config/StateHandler", """{"Id":2,"Comment":"slower"}""", """{"Id":2,"Comment":"slower"}""");
        Assert.Equal("slower", updated.Comment);
        var deleted = await _broker.Call(() => client.DeleteAsync(handler), "DELETE /config/StateHandler", """{"StateHandler":2}""", Config);
        Assert.Equal(2, deleted.Id);
        // VerifySettingsRequest declares no properties, so the POST body is just {} and the {}
        // answer only has to yield a non-null result.
        var verified = await _broker.Call(() => client.VerifyConfigAsync(new VerifySettingsRequest()), "POST /config/Verify", "{}", "{}");
        Assert.NotNull(verified);
    }

    [Fact]
    public async Task ConfigTemplates_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new ConfigTemplateClient(_broker.Client, _broker.Caller);
        var template = new ConfigTemplateDetailsRequest { UserId = 1, Id = 6 };
        const string Template = """{"Id":6,"Target":1,"Name":"Plant","Config":"{}"}""";

        // Two Targets give Targets=1&Targets=2 in array order; the answer's Target 1 reads back as
        // ConfigTarget.Company.
        var all = await _broker.Call(() => client.GetAllAsync(new ConfigTemplatesRequest { UserId = 1, Targets = new[] { ConfigTarget.Company, ConfigTarget.User } }),
            "GET /config/Template", "UserId=1&Targets=1&Targets=2", $$"""{"Data":[{{Template}}],"Count":1}""");
        Assert.Equal(ConfigTarget.Company, all.Data[0].Target);
        var details = await _broker.Call(() => client.DetailsAsync(template), "GET /config/Template/Details", "UserId=1&Id=6", Template);
        Assert.Equal("Plant", details.Name);
        var created = await _broker.Call(() => client.CreateAsync(new ConfigTemplateCreateRequest { UserId = 1, Target = ConfigTarget.Company, Name = "Plant", Config = "{}" }),
            "POST /config/Template", """{"Target":1,"Name":"Plant","Config":"{}"}""", Template);
        Assert.Equal(6, created.Id);
        var updated = await _broker.Call(() => client.UpdateAsync(new ConfigTemplateUpdateRequest { UserId = 1, Id = 6, Name = "Mine" }),
            "PUT /config/Template", """{"Id":6,"Name":"Mine"}""", """{"Id":6,"Name":"Mine"}""");
        Assert.Equal("Mine", updated.Name);
        // With the same request as Details, Delete sends only Id in its body.
        var deleted = await _broker.Call(() => client.DeleteAsync(template), "DELETE /config/Template", """{"Id":6}""", Template);
        Assert.Equal(6, deleted.Id);
    }

    [Fact]
    public async Task StateSource_GetAndSet()
    {
        var client = new StateSourceClient(_broker.Client, _broker.Caller);

        // The answer's Source 1 reads back as StateSource.Inventory; Query goes out as 2 in the
        // set body below.
        var current = await _broker.Call(() => client.GetAsync(new StateSourceRequest { UserId = 1 }),
            "GET /config/StateSource", "UserId=1", """{"Source":1}""");
        Assert.Equal(StateSource.Inventory, current.Source);
        // Unlike the other write requests in this file, this body keeps UserId.
        var set = await _broker.Call(() => client.SetAsync(new StateSourceUpdateRequest { UserId = 1, Source = StateSource.Query }),
            "POST /config/StateSource", """{"UserId":1,"Source":2}""", """{"Source":2}""");
        Assert.Equal(StateSource.Query, set.Source);
    }
}
