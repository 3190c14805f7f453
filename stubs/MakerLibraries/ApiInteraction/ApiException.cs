// Stand-in for the maker's Server.Lib.ApiInteraction library (not served by any registry):
// the typed failure that a non-2xx answer of the Broker throws.
using System.Net;

namespace Server.Lib.ApiInteraction.Concrete;

public class ApiException<TFail> : Exception
{
    public ApiException(HttpStatusCode statusCode, TFail fail)
        : base($"The Broker answered {(int)statusCode} {statusCode}: {fail}")
    {
        StatusCode = statusCode;
        Fail = fail;
    }

    public HttpStatusCode StatusCode { get; }

    public TFail Fail { get; }
}
