/*
 * Checks, through four real clients, how a non-success Broker answer reaches the caller as an
 * ApiException that carries the status and a typed Fail value. Each test sets the status and reply
 * text on the shared fake broker through FailureOf, then runs one client call. Depending on the
 * Fail type, the reply text becomes the enum member of that name, the text itself for a string
 * Fail type, or Unknown when the enum has no member by that name.
 */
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
        var client = new CompaniesClient(_broker.Client, _broker.Caller);

        var failure = await FailureOf<CompanyCreateFail>(HttpStatusCode.Forbidden, "Forbidden",
            () => client.CreateAsync(new CompanyCreateRequest { Name = "Acme" }));

        Assert.Equal(CompanyCreateFail.Forbidden, failure);
    }

    [Fact]
    public async Task Failure_ComesBackAsTheAnswersText_ForAStringFail()
    {
        var client = new GeofenceClient(_broker.Client, _broker.Caller);

        var failure = await FailureOf<string>(HttpStatusCode.BadRequest, "CompanyId is required",
            () => client.GetAllAsync(new ByCompanyRequest { UserId = 1 }));

        Assert.Equal("CompanyId is required", failure);
    }

    [Fact]
    public async Task Failure_ComesBackAsDefault_WhereTheFailEnumLacksTheNamedMember()
    {
        var client = new PpeTypesClient(_broker.Client, _broker.Caller);

        var failure = await FailureOf<PpeTypeCreateFail>(HttpStatusCode.Conflict, "NameExists",
            () => client.CreateAsync(new PpeTypeCreateRequest { Name = "Gloves" }));

        Assert.Equal(PpeTypeCreateFail.Unknown, failure);
    }

    [Fact]
    public async Task Failure_OfACallThatReadsNoAnswer_IsTypedToo()
    {
        var client = new HelmetsClient(_broker.Client, _broker.Caller);

        // DeleteAsync is awaited only as a Task, yet its failure still comes back typed as
        // HelmetDeleteFail.
        var failure = await FailureOf<HelmetDeleteFail>(HttpStatusCode.NotFound, "NotFound",
            () => client.DeleteAsync(new HelmetDeleteRequest { UserId = 1, Id = 7 }));

        Assert.Equal(HelmetDeleteFail.NotFound, failure);
    }

    /// <summary>
    /// Makes the call while the Broker answers the status and text, and hands back the typed failure it threw.
    /// </summary>
    private async Task<TFail> FailureOf<TFail>(HttpStatusCode status, string reply, Func<Task> call)
    {
        // Both are set before the call is invoked, so the request it sends meets this answer.
        _broker.Status = status;
        _broker.Reply = reply;

        // ThrowsAsync fails the test unless the exception is exactly ApiException<TFail>, so a
        // client that reports a different Fail type fails here too.
        var failure = await Assert.ThrowsAsync<ApiException<TFail>>(call);

        // The HTTP status must come through unchanged alongside the decoded Fail.
        Assert.Equal(status, failure.StatusCode);
        return failure.Fail;
    }
}
