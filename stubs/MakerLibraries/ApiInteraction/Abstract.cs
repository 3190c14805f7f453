// Stand-in for the maker's Server.Lib.ApiInteraction library (not served by any registry):
// the interfaces that the SDK's clients call, written from those callers.
namespace Server.Lib.ApiInteraction.Abstract;

/// <summary>
/// The caller's request context, handed in by the SDK's user; the SDK reads no member of it.
/// </summary>
public interface IRequestContainer
{
}

public interface IHttpApiClient : IDisposable
{
    /// <summary>
    /// Sends the request to the path and reads the answer; no method means GET.
    /// A failure answer throws <see cref="Concrete.ApiException{TFail}"/>.
    /// </summary>
    Task<TResponse> RequestAsync<TResponse, TFail>(string path, object request, HttpMethod method = null);

    /// <inheritdoc cref="RequestAsync{TResponse, TFail}"/>
    Task RequestAsync<TFail>(string path, object request, HttpMethod method = null);
}
