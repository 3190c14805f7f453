/*
 * Tests the inner clients under the /Inner routes through FakeBroker.Call, and reads the memory
 * metrics of the running process without the broker. The helmet checks send their filters as query
 * strings and read back validity flags. The report jobs post a UTC period. The metrics test forces
 * a collection first so that its counter comparison holds.
 */
using System.Runtime;
using Server.Helmets.Broker.SDK.Abstract.Inner;
using Server.Helmets.Broker.SDK.Concrete.Inner;
using Server.Helmets.Broker.SDK.Models.Requests.Inner;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// The clients that the Broker's fellow services call: helmet validity and report jobs, and the memory metrics.
/// </summary>
public class InnerClientsTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task HelmetValidity_IsValidAreValidAndHasAccess()
    {
        var client = new HelmetsClient(_broker.Client, _broker.Caller);

        // The route starts with a capitalized /Inner, and the query is built from HelmetSerial,
        // CompanyId and Tag in that order.
        var one = await _broker.Call(() => client.IsValidAsync(new HelmetIsValidRequest { HelmetSerial = 1001, CompanyId = 2, Tag = "north" }),
            "GET /Inner/Helmets/IsValid", "HelmetSerial=1001&CompanyId=2&Tag=north", """{"IsValid":true}""");
        Assert.True(one.IsValid);
        // HelmetsSerials is repeated once per serial, and the string keys of HelmetsStatus are
        // read back as longs.
        var many = await _broker.Call(() => client.AreValidAsync(new HelmetsAreValidRequest { HelmetsSerials = new() { 1001, 1002 }, CompanyId = 2 }),
            "GET /Inner/Helmets/AreValid", "HelmetsSerials=1001&HelmetsSerials=1002&CompanyId=2", """{"HelmetsStatus":{"1001":true,"1002":false}}""");
        Assert.Equal(new Dictionary<long, bool> { [1001] = true, [1002] = false }, many.HelmetsStatus);
        var access = await _broker.Call(() => client.HasAccessAsync(new HelmetAccessRequest { UserId = 1, Serial = 1001 }),
            "GET /Inner/Helmets/HasAccess", "UserId=1&Serial=1001", """{"IsValid":false}""");
        Assert.False(access.IsValid);
    }

    [Fact]
    public async Task ReportJobs_RunAndRunUnsafePostThePeriod()
    {
        var client = new ReportJobsClient(_broker.Client, _broker.Caller);
        var request = new RunReportJobRequest
        {
            CompanyId = 2,
            From = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc),
            To = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc)
        };
        // DateTime values of UTC kind are written with a Z suffix.
        const string Sent = """{"CompanyId":2,"From":"2026-01-01T00:00:00Z","To":"2026-01-02T00:00:00Z"}""";

        // Both calls post the same body; only the route differs.
        Assert.NotNull(await _broker.Call(() => client.RunReportJobAsync(request), "POST /Inner/ReportJobs/RunReportJob", Sent, "{}"));
        Assert.NotNull(await _broker.Call(() => client.RunReportJobUnsafeAsync(request), "POST /Inner/ReportJobs/RunReportJobUnsafe", Sent, "{}"));
    }

    [Fact]
    public void MemoryMetrics_DescribeThisProcessAndItsGarbageCollector()
    {
        // Forcing a generation-0 collection adds a gen-0 collection that is not also a gen-1 one,
        // which the strict Gen0 > Gen1 check below relies on.
        GC.Collect(0);
        var metrics = new MemoryInfoService().GetMemoryMetrics();

        Assert.True(metrics.WorkingSet > 0);
        Assert.True(metrics.ManagedHeapSize > 0);
        Assert.True(metrics.TotalAllocatedBytes >= metrics.ManagedHeapSize);
        Assert.True(metrics.Gen0Collections > metrics.Gen1Collections);
        Assert.True(metrics.GcInfo.HeapSizeBytes > 0);
        Assert.Equal(GCSettings.IsServerGC, metrics.IsServerGC);
        Assert.Equal(GCSettings.LatencyMode, metrics.LatencyMode);
    }
}
