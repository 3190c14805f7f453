/*
 * Typed HTTP client for dictionary records under "/Dicts". Reads pass string as the failure type
 * and rely on RequestAsync's default method. Create, update and delete go to the same base path
 * with POST, PUT or DELETE and a Fail type matching the operation. Both constructors set up the
 * shared IHttpApiClient, which Dispose releases.
 */
using Server.Helmets.Broker.SDK.Abstract.Dicts;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Dicts;
using Server.Helmets.Broker.SDK.Models.Responses.Dicts;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Dicts;

public class DictsClient : IDictsService
{
	/// <summary>
	/// Creates its own handler from the host; the other constructor reuses the given HttpClient.
	/// </summary>
	public DictsClient(string host, IRequestContainer requestContainer)
	{
		HttpClientHandler httpClientHandler = new(host, 100);
		_httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
	}

	public DictsClient(HttpClient httpClient, IRequestContainer requestContainer)
	{
		_httpApiClient = new RestApiClient(httpClient, requestContainer);
	}

	public void Dispose()
	{
		_httpApiClient?.Dispose();
		GC.SuppressFinalize(this);
	}

	public Task<DictsResponse> GetAllAsync(DictRequest request)
	{
		return _httpApiClient.RequestAsync<DictsResponse, string>("/Dicts", request);
	}

	/// <summary>
	/// Takes the same request type as GetAllAsync but calls the List sub-path and expects
	/// DictsListResponse instead of DictsResponse.
	/// </summary>
	public Task<DictsListResponse> GetListAsync(DictRequest request)
	{
		return _httpApiClient.RequestAsync<DictsListResponse, string>("/Dicts/List", request);
	}

	public Task<DictResponse> DetailsAsync(DictDetailsRequest request)
	{
		return _httpApiClient.RequestAsync<DictResponse, string>("/Dicts/Details", request);
	}

	public Task<DictResponse> CreateAsync(DictCreateRequest request)
	{
		return _httpApiClient.RequestAsync<DictResponse, DictCreateFail>("/Dicts", request, HttpMethod.Post);
	}

	public Task<DictResponse> UpdateAsync(DictUpdateRequest request)
	{
		return _httpApiClient.RequestAsync<DictResponse, DictUpdateFail>("/Dicts", request, HttpMethod.Put);
	}

	/// <summary>
	/// Identifies the record with the same request type DetailsAsync uses.
	/// </summary>
	public Task<DictResponse> DeleteAsync(DictDetailsRequest request)
	{
		return _httpApiClient.RequestAsync<DictResponse, DictDeleteFail>("/Dicts", request, HttpMethod.Delete);
	}

	private readonly IHttpApiClient _httpApiClient;
}
