using System.Net;
using Newtonsoft.Json.Linq;
using Server.Lib.ApiInteraction.Abstract;

namespace Server.Helmets.Broker.SDK.Tests;

/// <summary>
/// Records each request that a client sends and answers it as the Broker would.
/// </summary>
public sealed class FakeBroker : HttpMessageHandler
{
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

    public string Reply { get; set; } = "";

    public List<Sent> Requests { get; } = new();

    public Sent Last => Requests[^1];

    public HttpClient Client => new(this) { BaseAddress = new Uri("http://broker.test/") };

    public IRequestContainer Caller { get; } = new TestCaller();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add(new Sent(
            $"{request.Method} {request.RequestUri!.AbsolutePath}",
            Uri.UnescapeDataString(request.RequestUri.Query.TrimStart('?')),
            body == null ? null : JToken.Parse(body)));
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
