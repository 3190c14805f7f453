/*
 * Checks the company and company report clients against the FakeBroker, one call after another on
 * a single client per test. Each Call gets the client call, the HTTP method and path, the query
 * string or JSON body written out for that request, and an answer whose fields the next assertion
 * reads back from the typed result.
 */
using Newtonsoft.Json.Linq;
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class CompaniesClientTests
{
    /// <summary>
    /// A new instance per test, since xUnit builds the test class afresh for each test method.
    /// </summary>
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Companies_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new CompaniesClient(_broker.Client, _broker.Caller);
        // Reused by Details, Create and Delete; its RoleName 3 and ParentLink.Id 1 are what later
        // assertions read.
        const string Company = """{"Id":2,"Name":"Acme","RoleName":3,"ParentLink":{"Id":1}}""";

        var roles = await _broker.Call(() => client.GetRolesAsync(),
            "GET /customer/Companies/Roles", "", """{"Data":[{"Id":1,"Name":"Admin"}]}""");
        Assert.Equal("Admin", roles.Data[0].Name);
        // ParentId=0 is sent though the request never sets it, and Role goes out as the number 3;
        // the answer's RoleName 3 reads back as CompanyRole.Customer.
        var all = await _broker.Call(() => client.GetAllAsync(new CompaniesRequest { UserId = 1, Role = CompanyRole.Customer }),
            "GET /customer/Companies", "UserId=1&ParentId=0&Role=3", $$"""{"Data":[{{Company}}],"Count":1}""");
        Assert.Equal(CompanyRole.Customer, all.Data[0].RoleName);
        var helmets = await _broker.Call(() => client.GetHelmetsAsync(new ByUserRequest { UserId = 1 }),
            "GET /customer/Companies/Helmets", "UserId=1", """{"Data":[{"HelmetId":7,"CompanyId":2}]}""");
        Assert.Equal(7, helmets.Data[0].HelmetId);
        var details = await _broker.Call(() => client.DetailsAsync(new CompanyDetailsRequest { UserId = 1, Id = 2 }),
            "GET /customer/Companies/Details", "UserId=1&Id=2", Company);
        Assert.Equal(1, details.ParentLink.Id);
        // StateSource.Query goes into the body as 2, and this create body keeps UserId, unlike the
        // update and delete bodies below.
        var created = await _broker.Call(() => client.CreateAsync(new CompanyCreateRequest { UserId = 1, Name = "Acme", RoleId = 3, StateSource = StateSource.Query }),
            "POST /customer/Companies", """{"UserId":1,"Name":"Acme","RoleId":3,"ParentCompanyId":0,"StateSource":2}""", Company);
        Assert.Equal(2, created.Id);
        // The expected body holds only Id and Name; UserId is left out though it is set.
        var updated = await _broker.Call(() => client.UpdateAsync(new CompanyUpdateRequest { UserId = 1, Id = 2, Name = "Acme2" }),
            "PUT /customer/Companies", """{"Id":2,"Name":"Acme2"}""", """{"Id":2,"Name":"Acme2"}""");
        Assert.Equal("Acme2", updated.Name);
        // Delete sends Id in a JSON body, not a query, and gets the whole company back.
        var deleted = await _broker.Call(() => client.DeleteAsync(new CompanyDetailsRequest { UserId = 1, Id = 2 }),
            "DELETE /customer/Companies", """{"Id":2}""", Company);
        Assert.Equal("Acme", deleted.Name);
        // The anonymous Config object is written out as nested JSON and comes back untyped, hence
        // the JObject cast to read Shift.
        var configured = await _broker.Call(() => client.UpdateConfigAsync(new CompanyUpdateConfigRequest { UserId = 1, CompanyId = 2, Config = new { Shift = 8 } }),
            "PUT /customer/Companies/Config", """{"CompanyId":2,"Config":{"Shift":8}}""", """{"Id":2,"Config":{"Shift":8}}""");
        Assert.Equal(8, (int)((JObject)configured.Config)["Shift"]);
    }

    [Fact]
    public async Task CompanyReports_EachCallSendsItsRequestAndReadsTheAnswer()
    {
        var client = new CompanyReportsClient(_broker.Client, _broker.Caller);
        const string Report = """{"Id":5,"CompanyId":2,"Name":"Shifts"}""";

        // GET queries here keep UserId=1, but the create, update and delete bodies below leave it
        // out.
        var all = await _broker.Call(() => client.GetAllAsync(new CompanyReportsRequest { UserId = 1, CompanyId = 2 }),
            "GET /customer/CompanyReports", "UserId=1&CompanyId=2", $$"""{"Data":[{{Report}}],"Count":1}""");
        Assert.Equal("Shifts", all.Data[0].Name);
        var details = await _broker.Call(() => client.DetailsAsync(new CompanyReportDetailsRequest { UserId = 1, CompanyId = 2, Id = 5 }),
            "GET /customer/CompanyReports/Details", "UserId=1&CompanyId=2&Id=5", Report);
        Assert.Equal(5, details.Id);
        var created = await _broker.Call(() => client.CreateAsync(new CompanyReportCreateRequest { UserId = 1, CompanyId = 2, Name = "Shifts" }),
            "POST /customer/CompanyReports", """{"CompanyId":2,"Name":"Shifts"}""", Report);
        Assert.Equal(2, created.CompanyId);
        var updated = await _broker.Call(() => client.UpdateAsync(new CompanyReportUpdateRequest { UserId = 1, Id = 5, Name = "Days" }),
            "PUT /customer/CompanyReports", """{"Id":5,"Name":"Days"}""", """{"Id":5,"Name":"Days"}""");
        Assert.Equal("Days", updated.Name);
        var deleted = await _broker.Call(() => client.DeleteAsync(new CompanyReportDetailsRequest { UserId = 1, CompanyId = 2, Id = 5 }),
            "DELETE /customer/CompanyReports", """{"CompanyId":2,"Id":5}""", Report);
        Assert.Equal(5, deleted.Id);
    }
}
