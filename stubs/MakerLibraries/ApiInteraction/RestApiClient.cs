// Stand-in for the maker's Server.Lib.ApiInteraction library (not served by any registry):
// the HTTP layer that every client of the SDK goes through, written from the SDK's callers.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Server.Lib.ApiInteraction.Abstract;

namespace Server.Lib.ApiInteraction.Concrete;

public class RestApiClient : IHttpApiClient
{
    private readonly HttpClient _httpClient;
    private readonly string _host;
    private readonly bool _ownsHttpClient;

    public RestApiClient(HttpClientHandler handler, IRequestContainer requestContainer)
    {
        _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(handler.Timeout) };
        _host = handler.Host;
        _ownsHttpClient = true;
    }

    public RestApiClient(HttpClient httpClient, IRequestContainer requestContainer)
    {
        _httpClient = httpClient;
        _host = httpClient.BaseAddress?.ToString() ?? "";
    }

    public void Dispose()
    {
        if (_ownsHttpClient)
        {
            _httpClient.Dispose();
        }

        GC.SuppressFinalize(this);
    }

    public async Task<TResponse> RequestAsync<TResponse, TFail>(string path, object request, HttpMethod method = null)
    {
        var body = await SendAsync<TFail>(path, request, method);
        return string.IsNullOrWhiteSpace(body) ? default : JsonConvert.DeserializeObject<TResponse>(body);
    }

    public Task RequestAsync<TFail>(string path, object request, HttpMethod method = null)
    {
        return SendAsync<TFail>(path, request, method);
    }

    private async Task<string> SendAsync<TFail>(string path, object request, HttpMethod method)
    {
        method ??= HttpMethod.Get;
        var uri = _host.TrimEnd('/') + path;
        using var message = new HttpRequestMessage(method, method == HttpMethod.Get ? uri + QueryString(request) : uri);
        if (method != HttpMethod.Get && request != null)
        {
            message.Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
        }

        using var response = await _httpClient.SendAsync(message);
        var text = await response.Content.ReadAsStringAsync();
        if (!response.IsSuccessStatusCode)
        {
            throw new ApiException<TFail>(response.StatusCode, ParseFail<TFail>(text));
        }

        return text;
    }

    /// <summary>
    /// A string fail is the answer's text; an enum fail is the member that the text names or numbers, else default.
    /// </summary>
    private static TFail ParseFail<TFail>(string text)
    {
        if (typeof(TFail) == typeof(string))
        {
            return (TFail)(object)text;
        }

        return Enum.TryParse(typeof(TFail), text.Trim().Trim('"'), out var fail) && Enum.IsDefined(typeof(TFail), fail)
            ? (TFail)fail
            : default;
    }

    /// <summary>
    /// The request's public properties in ASP.NET's query binding form.
    /// </summary>
    private static string QueryString(object request)
    {
        var pairs = new List<string>();
        if (request != null)
        {
            AddProperties(pairs, null, request);
        }

        return pairs.Count == 0 ? "" : "?" + string.Join("&", pairs);
    }

    private static void AddProperties(List<string> pairs, string prefix, object value)
    {
        foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (property.GetIndexParameters().Length == 0)
            {
                AddValue(pairs, prefix == null ? property.Name : $"{prefix}.{property.Name}", property.GetValue(value));
            }
        }
    }

    private static void AddValue(List<string> pairs, string name, object value)
    {
        if (value == null)
        {
            return;
        }

        if (IsSimple(value.GetType()))
        {
            pairs.Add($"{Uri.EscapeDataString(name)}={Uri.EscapeDataString(Format(value))}");
        }
        else if (value is IEnumerable items)
        {
            var index = 0;
            foreach (var item in items)
            {
                AddValue(pairs, item == null || IsSimple(item.GetType()) ? name : $"{name}[{index}]", item);
                index++;
            }
        }
        else
        {
            AddProperties(pairs, name, value);
        }
    }

    private static bool IsSimple(Type type)
    {
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
            || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan);
    }

    private static string Format(object value)
    {
        return value switch
        {
            Enum member => Convert.ToInt64(member, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
            DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
            DateTimeOffset date => date.ToString("o", CultureInfo.InvariantCulture),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };
    }
}
