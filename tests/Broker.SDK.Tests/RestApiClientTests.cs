using System.Net;
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using Server.Helmets.Query.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Concrete;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// How a request travels to the Broker and how its failure comes back, through the real clients.
/// </summary>
public class RestApiClientTests
{
    private readonly FakeBroker _broker = new() { Reply = "{}" };

    [Fact]
    public async Task Get_CarriesValuesListsAndDatesAsQuery_LeavingNullsOut()
    {
        var client = new ReportsClient(_broker.Client, _broker.Caller);

        await client.GetHelmetStatsAsync(new UserReportRequest<HelmetActivityItem>
        {
            UserId = 1,
            CompanyId = 2,
            Serials = new long[] { 10, 11 },
            IncludeTypeId = new[] { HelmetType.Helmet },
            From = new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.FromHours(3)),
            Interval = 60
        });

        Assert.Equal("GET /customer/Reports/HelmetStats", _broker.Last.Route);
        Assert.Equal(
            "UserId=1&CompanyId=2&Serials=10&Serials=11&IncludeTypeId=1&GeofenceId=0&From=2026-01-02T03:04:05.0000000+03:00&Interval=60",
            _broker.Last.Query);
        Assert.Null(_broker.Last.Body);
    }

    [Fact]
    public async Task Get_CarriesAListOfObjectsIndexed()
    {
        var client = new IncidentTrackingClient(_broker.Client, _broker.Caller);
        var time = new DateTimeOffset(2026, 5, 6, 7, 8, 9, TimeSpan.Zero);

        await client.LookupAsync(new IncidentTrackingLookupRequest
        {
            UserId = 1,
            Items = new() { new() { Serial = 10, EventTime = time }, new() { Serial = 11, EventTime = time } }
        });

        Assert.Equal("GET /customer/IncidentTracking", _broker.Last.Route);
        Assert.Equal(
            "UserId=1&Items[0].Serial=10&Items[0].EventTime=2026-05-06T07:08:09.0000000+00:00&Items[0].Type=0"
            + "&Items[1].Serial=11&Items[1].EventTime=2026-05-06T07:08:09.0000000+00:00&Items[1].Type=0",
            _broker.Last.Query);
    }

    [Fact]
    public async Task Post_CarriesTheRequestAsJsonBody()
    {
        var client = new CompaniesClient(_broker.Client, _broker.Caller);

        await client.CreateAsync(new CompanyCreateRequest { UserId = 1, Name = "Acme", StateSource = StateSource.Query });

        Assert.Equal("POST /customer/Companies", _broker.Last.Route);
        Assert.Equal("", _broker.Last.Query);
        Assert.Equal("Acme", (string)_broker.Last.Body["Name"]);
        Assert.Equal((int)StateSource.Query, (int)_broker.Last.Body["StateSource"]);
    }

    [Fact]
    public async Task Failure_ComesBackAsTheNamedEnumMember()
    {
        _broker.Status = HttpStatusCode.Forbidden;
        _broker.Reply = "Forbidden";
        var client = new CompaniesClient(_broker.Client, _broker.Caller);

        var failure = await Assert.ThrowsAsync<ApiException<CompanyCreateFail>>(
            () => client.CreateAsync(new CompanyCreateRequest { Name = "Acme" }));

        Assert.Equal(HttpStatusCode.Forbidden, failure.StatusCode);
        Assert.Equal(CompanyCreateFail.Forbidden, failure.Fail);
    }

    [Fact]
    public async Task Failure_ComesBackAsTheAnswersText_ForAStringFail()
    {
        _broker.Status = HttpStatusCode.BadRequest;
        _broker.Reply = "CompanyId is required";
        var client = new GeofenceClient(_broker.Client, _broker.Caller);

        var failure = await Assert.ThrowsAsync<ApiException<string>>(
            () => client.GetAllAsync(new ByCompanyRequest { UserId = 1 }));

        Assert.Equal(HttpStatusCode.BadRequest, failure.StatusCode);
        Assert.Equal("CompanyId is required", failure.Fail);
    }
}
