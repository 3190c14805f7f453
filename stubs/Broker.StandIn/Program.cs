// A plain stand-in for the Helmets Broker server, which can't be had here. It keeps no state and knows
// no routes: every request, whatever its method and path, is answered with its own payload (the JSON body,
// or the query parameters as a JSON object), or 403 "Forbidden" where the payload's UserId is 0.
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

app.Run(async context =>
{
    var request = context.Request;
    using var reader = new StreamReader(request.Body);
    var body = await reader.ReadToEndAsync();
    var payload = string.IsNullOrWhiteSpace(body) ? QueryAsJson(request.Query) : JsonNode.Parse(body);
    var json = payload.ToJsonString();
    Console.WriteLine($"{request.Method} {request.Path} {json}");

    if (payload is JsonObject fields && fields["UserId"]?.ToString() == "0")
    {
        context.Response.StatusCode = StatusCodes.Status403Forbidden;
        await context.Response.WriteAsync("Forbidden");
        return;
    }

    context.Response.ContentType = "application/json";
    await context.Response.WriteAsync(json);
});

app.Run();

// The query parameters as one JSON object, a repeated key as an array.
static JsonObject QueryAsJson(IQueryCollection query)
{
    var fields = new JsonObject();
    foreach (var (key, values) in query)
    {
        fields[key] = values.Count == 1
            ? JsonValue.Create(values[0])
            : new JsonArray(values.Select(value => (JsonNode)JsonValue.Create(value)).ToArray());
    }

    return fields;
}
