using System.Net;
using Newtonsoft.Json.Linq;
using Server.Lib.ApiInteraction.Abstract;
using Xunit;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// Records each request that a client sends and answers it as the Broker would.
/// </summary>
public sealed class FakeBroker : HttpMessageHandler
{
    /// <summary>
    /// Call never resets Status, so a failure status set here stays in force for every later
    /// request through this handler.
    /// </summary>
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

    public string Reply { get; set; } = "";

    /// <summary>
    /// Null until the first request arrives, so Check on a call that sent nothing throws
    /// NullReferenceException rather than failing an assertion.
    /// </summary>
    public Sent Last { get; private set; }

    /// <summary>
    /// Each read builds a new HttpClient over this same handler, so every client made from it
    /// records into the one Last.
    /// </summary>
    public HttpClient Client => new(this) { BaseAddress = new Uri("http://broker.test/") };

    public IRequestContainer Caller { get; } = new TestCaller();

    /// <summary>
    /// Makes one call while the Broker answers <paramref name="reply"/>, checks that the call went to
    /// <paramref name="route"/> carrying <paramref name="sent"/>, and hands back what the client read.
    /// </summary>
    /// <param name="sent">For a GET the whole query; else the fields, as JSON, that the body must hold.</param>
    public async Task<T> Call<T>(Func<Task<T>> call, string route, string sent, string reply)
    {
        // Set before the call because SendAsync reads Reply while the call is in flight.
        Reply = reply;
        var result = await call();
        Check(route, sent);
        return result;
    }

    /// <inheritdoc cref="Call{T}"/>
    public async Task Call(Func<Task> call, string route, string sent)
    {
        // Cleared so an answer left from an earlier call is not served to a call that reads none.
        Reply = "";
        await call();
        Check(route, sent);
    }

    private void Check(string route, string sent)
    {
        Assert.Equal(route, Last.Route);
        // A GET is checked by its whole query and must carry no body; any other method must have
        // an empty query and a body.
        if (route.StartsWith("GET "))
        {
            Assert.Equal(sent, Last.Query);
            Assert.Null(Last.Body);
            return;
        }

        Assert.Equal("", Last.Query);
        Assert.NotNull(Last.Body);
        // Only the fields named in sent are compared; any further field in the body goes
        // unchecked.
        foreach (var (name, value) in JObject.Parse(sent))
        {
            Assert.True(JToken.DeepEquals(value, Last.Body[name]), $"{name}: expected {value}, sent {Last.Body[name]}");
        }
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        // The query is unescaped so expected strings can hold "+00:00" and "Items[0]" literally.
        Last = new Sent(
            $"{request.Method} {request.RequestUri!.AbsolutePath}",
            Uri.UnescapeDataString(request.RequestUri.Query.TrimStart('?')),
            body == null ? null : JToken.Parse(body));
        return new HttpResponseMessage(Status) { Content = new StringContent(Reply) };
    }

    /// <param name="Route">The method and the path, as "GET /customer/Companies".</param>
    /// <param name="Query">The unescaped query string.</param>
    /// <param name="Body">The JSON body, or null where none was sent.</param>
    public record Sent(string Route, string Query, JToken Body);

    private sealed class TestCaller : IRequestContainer
    {
    }
}
