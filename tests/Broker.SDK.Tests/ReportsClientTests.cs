/*
 * Drives ReportsClient through each of its five report calls against the fake broker. Each call
 * must go to its own GET route with the same query string, and the reply JSON must be read into
 * the expected response. Every call builds its request from the same values, and only the item
 * type argument changes.
 */
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Query.SDK.Models.Responses;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class ReportsClientTests
{
    private readonly FakeBroker _broker = new();

    [Fact]
    public async Task Reports_EachReportIsReadFromItsRoute_WithTheRequestAsQuery()
    {
        var client = new ReportsClient(_broker.Client, _broker.Caller);
        // This local generic factory gives each call a fresh request with identical fields. Its
        // type argument only has to match what each client method expects.
        UserReportRequest<T> Report<T>() => new()
        {
            UserId = 1,
            CompanyId = 2,
            Serials = new long[] { 10, 11 },
            IncludeTypeId = new[] { HelmetType.Helmet },
            From = new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.FromHours(3))
        };
        // Each array element repeats its key, and HelmetType.Helmet appears as 1. GeofenceId and
        // Interval show values the request never set, and From keeps its +03:00 offset in
        // round-trip form.
        const string Query = "UserId=1&CompanyId=2&Serials=10&Serials=11&IncludeTypeId=1&GeofenceId=0&From=2026-01-02T03:04:05.0000000+03:00&Interval=86400";
        const string Helmets = """{"Stats":{},"HelmetsDict":{"1001":{"Serial":1001,"Name":"H1"}}}""";

        var stats = await _broker.Call(() => client.GetHelmetStatsAsync(Report<HelmetActivityItem>()),
            "GET /customer/Reports/HelmetStats", Query, Helmets);
        // The JSON key "1001" is read back as the numeric dictionary key 1001.
        Assert.Equal("H1", stats.HelmetsDict[1001].Name);
        var compact = await _broker.Call(() => client.GetHelmetStatsCompactAsync(Report<HelmetActivityCompactItem>()),
            "GET /customer/Reports/HelmetStats/Compact", Query, Helmets);
        Assert.Equal(1001, compact.HelmetsDict[1001].Serial);
        // GroupStats answers an empty object, so only a non-null result is checked.
        var group = await _broker.Call(() => client.GetGroupStatsAsync(Report<GroupActivityItem>()),
            "GET /customer/Reports/GroupStats", Query, "{}");
        Assert.NotNull(group);
        var geofences = await _broker.Call(() => client.GetGeofencesStatsAsync(Report<HelmetActivityItem>()),
            "GET /customer/Reports/GeofencesStats", Query, Helmets);
        Assert.NotNull(geofences.Stats);
        var helmetGeofences = await _broker.Call(() => client.GetHelmetGeofencesStatsAsync(Report<HelmetActivityItem>()),
            "GET /customer/Reports/HelmetGeofencesStats", Query, Helmets);
        Assert.Single(helmetGeofences.HelmetsDict);
    }
}
