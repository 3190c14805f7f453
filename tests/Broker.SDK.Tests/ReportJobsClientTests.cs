using Server.Helmets.Broker.SDK.Abstract.Inner;
using Server.Helmets.Broker.SDK.Concrete.Inner;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class ReportJobsClientTests
{
    private readonly FakeBroker _broker = new() { Reply = "{}" };

    [Fact]
    public async Task RunReportJob_PostsThePeriodToRun()
    {
        var client = new ReportJobsClient(_broker.Client, _broker.Caller);

        var job = await client.RunReportJobAsync(new RunReportJobRequest
        {
            CompanyId = 2,
            From = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc),
            To = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc)
        });

        Assert.NotNull(job);
        Assert.Equal("POST /Inner/ReportJobs/RunReportJob", _broker.Last.Route);
        Assert.Equal(2, (int)_broker.Last.Body["CompanyId"]);
        Assert.Equal(new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc), (DateTime)_broker.Last.Body["To"]);
    }
}
