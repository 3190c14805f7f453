/*
 * Typed HTTP client for the BLE marker endpoints, sending each request object through one shared
 * IHttpApiClient that either constructor creates and Dispose releases. The read calls (all actual,
 * select and find) use separate sub-paths and string as the failure type. Create, delete and patch
 * all target "/BleMarkers" and are told apart only by HTTP method and their own Fail type.
 */
using Server.Helmets.Broker.SDK.Abstract.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Customer;

public class BleClient : IBleService
{
	public BleClient(string host, IRequestContainer requestContainer)
	{
		HttpClientHandler httpClientHandler = new(host, 100);
		_httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
	}

	public BleClient(HttpClient httpClient, IRequestContainer requestContainer)
	{
		_httpApiClient = new RestApiClient(httpClient, requestContainer);
	}
	public void Dispose()
	{
		_httpApiClient?.Dispose();
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// No HTTP method is passed here or in SelectAsync and FindAsync, so RequestAsync's own default
	/// applies.
	/// </summary>
	public Task<CustomBleMarkersResponse> GetAllActualAsync(BleAllRequest request)
	{
		return _httpApiClient.RequestAsync<CustomBleMarkersResponse, string>("/BleMarkers/AllActual", request);
	}

	public Task<BleBeaconsRangeResponse> SelectAsync(BleSelectRequest request)
	{
		return _httpApiClient.RequestAsync<BleBeaconsRangeResponse, string>("/BleMarkers/Select", request);
	}

	public Task<BleBeaconResponse> FindAsync(BleFindRequest request)
	{
		return _httpApiClient.RequestAsync<BleBeaconResponse, string>("/BleMarkers/Find", request);
	}

	/// <summary>
	/// Answers with the range response type, the same one SelectAsync uses.
	/// </summary>
	public Task<BleBeaconsRangeResponse> CreateAsync(BleCreateRequest request)
	{
		return _httpApiClient.RequestAsync<BleBeaconsRangeResponse, BleMarkersCreateFail>("/BleMarkers", request, HttpMethod.Post);
	}

	/// <summary>
	/// Reuses FindAsync's request type but sends it as DELETE to the base path.
	/// </summary>
	public Task<BleBeaconResponse> DeleteAsync(BleFindRequest request)
	{
		return _httpApiClient.RequestAsync<BleBeaconResponse, BleMarkersDeleteFail>("/BleMarkers", request, HttpMethod.Delete);
	}

	public Task<BleBeaconResponse> PatchAsync(BlePatchRequest request)
	{
		return _httpApiClient.RequestAsync<BleBeaconResponse, BleMarkersUpdateFail>("/BleMarkers", request, HttpMethod.Patch);
	}

	private readonly IHttpApiClient _httpApiClient;
}
