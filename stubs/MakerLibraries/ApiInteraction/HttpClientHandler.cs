// Stand-in for the maker's Server.Lib.ApiInteraction library (not served by any registry):
// the Broker's address and timeout that a client is made with.
namespace Server.Lib.ApiInteraction.Concrete;

public class HttpClientHandler
{
    /// <param name="host">The Broker's address.</param>
    /// <param name="timeout">The timeout in seconds.</param>
    public HttpClientHandler(string host, int timeout = 100)
    {
        Host = host;
        Timeout = timeout;
    }

    public string Host { get; }

    public int Timeout { get; }
}

public class HttpClientSettings
{
    /// <summary>
    /// The timeout in seconds.
    /// </summary>
    public int Timeout { get; set; }
}
