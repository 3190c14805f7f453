using System.Net;
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using Server.Lib.ApiInteraction.Concrete;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// How a failure answer of the Broker comes back to the caller, through the real clients.
/// </summary>
public class RestApiClientTests
{
    private readonly FakeBroker _broker = new();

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

    [Fact]
    public async Task Failure_ComesBackAsDefault_WhereTheFailEnumLacksTheNamedMember()
    {
        _broker.Status = HttpStatusCode.Conflict;
        _broker.Reply = "NameExists";
        var client = new PpeTypesClient(_broker.Client, _broker.Caller);

        var failure = await Assert.ThrowsAsync<ApiException<PpeTypeCreateFail>>(
            () => client.CreateAsync(new PpeTypeCreateRequest { Name = "Gloves" }));

        Assert.Equal(HttpStatusCode.Conflict, failure.StatusCode);
        Assert.Equal(PpeTypeCreateFail.Unknown, failure.Fail);
    }

    [Fact]
    public async Task Failure_OfACallThatReadsNoAnswer_IsTypedToo()
    {
        _broker.Status = HttpStatusCode.NotFound;
        _broker.Reply = "NotFound";
        var client = new HelmetsClient(_broker.Client, _broker.Caller);

        var failure = await Assert.ThrowsAsync<ApiException<HelmetDeleteFail>>(
            () => client.DeleteAsync(new HelmetDeleteRequest { UserId = 1, Id = 7 }));

        Assert.Equal(HelmetDeleteFail.NotFound, failure.Fail);
    }
}
