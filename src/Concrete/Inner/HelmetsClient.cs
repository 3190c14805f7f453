/*
 * Typed read-only client for the inner helmet checks: validity of one helmet, validity of several
 * at once, and access. Each call sends its request to an "/Inner/Helmets" sub-path through the
 * shared IHttpApiClient, with string as the failure type and no explicit HTTP method.
 */
using Server.Helmets.Broker.SDK.Abstract.Inner;
using Server.Helmets.Broker.SDK.Models.Requests.Inner;
using Server.Helmets.Broker.SDK.Models.Responses.Inner;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Inner;

public class HelmetsClient : IHelmetsService
{
	public HelmetsClient(string host, IRequestContainer requestContainer)
	{
		HttpClientHandler httpClientHandler = new(host, 100);
		_httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
	}

	public HelmetsClient(HttpClient httpClient, IRequestContainer requestContainer)
	{
		_httpApiClient = new RestApiClient(httpClient, requestContainer);
	}

	/// <summary>
	/// Disposes the RestApiClient the constructor created.
	/// </summary>
	public void Dispose()
	{
		_httpApiClient?.Dispose();
		GC.SuppressFinalize(this);
	}

	public Task<HelmetIsValidResponse> IsValidAsync(HelmetIsValidRequest request)
	{
		return _httpApiClient.RequestAsync<HelmetIsValidResponse, string>("/Inner/Helmets/IsValid", request);
	}

	public Task<HelmetsAreValidResponse> AreValidAsync(HelmetsAreValidRequest request)
	{
		return _httpApiClient.RequestAsync<HelmetsAreValidResponse, string>("/Inner/Helmets/AreValid", request);
	}

	/// <summary>
	/// Answers with HelmetIsValidResponse, the same type IsValidAsync returns, so callers read both
	/// results the same way.
	/// </summary>
	public Task<HelmetIsValidResponse> HasAccessAsync(HelmetAccessRequest request)
	{
		return _httpApiClient.RequestAsync<HelmetIsValidResponse, string>("/Inner/Helmets/HasAccess", request);
	}

	private readonly IHttpApiClient _httpApiClient;
}
