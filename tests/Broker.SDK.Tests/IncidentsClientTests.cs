/*
 * Tests IncidentsClient and IncidentTrackingClient through FakeBroker.Call. Both share one fixed
 * instant, _time, so every date in the expected queries and bodies follows from it. They show two
 * date formats: the query uses seven fractional digits, while JSON bodies use none.
 */
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class IncidentsClientTests
{
    private readonly FakeBroker _broker = new();
    private readonly DateTimeOffset _time = new(2026, 4, 1, 12, 0, 0, TimeSpan.Zero);

    [Fact]
    public async Task Incidents_ListLongPollingAndComment()
    {
        var client = new IncidentsClient(_broker.Client, _broker.Caller);
        // HelmetsDict's key is the string "1001" in JSON but is looked up below by the number
        // 1001, so the dictionary is keyed by serial number.
        const string Incidents = """{"LastReceiptTime":"2026-04-01T12:00:00+00:00","Data":[{}],"HelmetsDict":{"1001":{"Serial":1001,"Name":"H1"}}}""";

        // Take=10 appears although the request never sets Take, so 10 is the request's default.
        var list = await _broker.Call(() => client.ListAsync(new IncidentsRequest { UserId = 1, From = _time, OrderBy = "EventTime" }),
            "GET /customer/Incidents", "UserId=1&From=2026-04-01T12:00:00.0000000+00:00&OrderBy=EventTime&Take=10", Incidents);
        Assert.Equal("H1", list.HelmetsDict[1001].Name);
        var polled = await _broker.Call(() => client.LongPollingAsync(new IncidentsLongPollingRequest { UserId = 1, LastReceiptTime = _time }),
            "GET /customer/Incidents/LongPolling", "UserId=1&LastReceiptTime=2026-04-01T12:00:00.0000000+00:00", Incidents);
        Assert.Equal(_time, polled.LastReceiptTime);
        // Comment sends a PUT to the incidents route itself, and EventTime in the body equals
        // _time.
        var comment = await _broker.Call(() => client.Comment(new IncidentCommentUpdateRequest { UserId = 1, Serial = 1001, EventTime = _time, Comment = "checked" }),
            "PUT /customer/Incidents", """{"Serial":1001,"EventTime":"2026-04-01T12:00:00+00:00","Comment":"checked"}""", """{"Serial":1001,"Comment":"checked"}""");
        Assert.Equal("checked", comment.Comment);
    }

    [Fact]
    public async Task IncidentTracking_LookupAndUpdate()
    {
        var client = new IncidentTrackingClient(_broker.Client, _broker.Caller);
        const string Track = """{"Serial":1001,"EventTime":"2026-04-01T12:00:00+00:00","Status":1,"TrEditorId":1}""";

        // A list of objects goes into the query as indexed keys of the form Items[n].Field, and
        // the unset Type shows as 0 for each item.
        var found = await _broker.Call(() => client.LookupAsync(new IncidentTrackingLookupRequest { UserId = 1, Items = new() { new() { Serial = 1001, EventTime = _time }, new() { Serial = 1002, EventTime = _time } } }),
            "GET /customer/IncidentTracking",
            "UserId=1&Items[0].Serial=1001&Items[0].EventTime=2026-04-01T12:00:00.0000000+00:00&Items[0].Type=0"
            + "&Items[1].Serial=1002&Items[1].EventTime=2026-04-01T12:00:00.0000000+00:00&Items[1].Type=0",
            $$"""{"Items":[{{Track}}]}""");
        Assert.Equal(IncidentTrackStatus.True, found.Items[0].Status);
        // Only Serial and Status are checked in the body; the reply's EventTime is parsed back to
        // _time.
        var updated = await _broker.Call(() => client.UpdateAsync(new IncidentTrackingUpdateRequest { UserId = 1, Serial = 1001, EventTime = _time, Status = IncidentTrackStatus.True }),
            "POST /customer/IncidentTracking", """{"Serial":1001,"Status":1}""", Track);
        Assert.Equal(_time, updated.EventTime);
    }
}
