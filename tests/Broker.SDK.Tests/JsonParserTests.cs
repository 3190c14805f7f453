/*
 * Checks JsonParser.ParseConfig on a valid object, on blank text and on truncated JSON, all in one
 * test.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Server.Helmets.Broker.SDK.Helpers;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

public class JsonParserTests
{
    [Fact]
    public void ParseConfig_ReadsAnObject_NothingFromAnEmptyConfig_AndTheErrorOfABrokenOne()
    {
        var parsed = Assert.IsType<JObject>(JsonParser.ParseConfig("""{"Rate":5}"""));
        Assert.Equal(5, (int)parsed["Rate"]);

        Assert.Null(JsonParser.ParseConfig(" "));

        // The broken result is wrapped with JObject.FromObject so its Error text can be read,
        // whatever type it comes back as.
        var broken = JObject.FromObject(JsonParser.ParseConfig("{\"Rate\":"));
        Assert.Contains("Rate", (string)broken["Error"]);
    }
}
