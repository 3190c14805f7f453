/*
 * Typed HTTP client for the customer access-rights endpoints. Each public method passes its
 * request object to one shared IHttpApiClient along with a path, an optional HTTP method and two
 * type arguments. The first type argument is the expected response. The second is string for reads
 * and a dedicated Fail type from the Enums namespace for writes. Either constructor must run
 * before any call, since both create the RestApiClient the methods depend on, and Dispose releases
 * it.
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

public class AccessRightsClient : IAccessRightsService
{
	/// <summary>
	/// Create, update and delete share this path and differ only by HTTP method. The Details and
	/// Group paths repeat the prefix as literals, so a prefix change must be made in all of them.
	/// </summary>
	private const string BaseUri = "/customer/AccessRights";

	/// <summary>
	/// Builds its own handler from the host instead of reusing a caller's HttpClient.
	/// </summary>
	public AccessRightsClient(string host, IRequestContainer requestContainer)
	{
		HttpClientHandler httpClientHandler = new(host, 100);
		_httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
	}

	public AccessRightsClient(HttpClient httpClient, IRequestContainer requestContainer)
	{
		_httpApiClient = new RestApiClient(httpClient, requestContainer);
	}

	public void Dispose()
	{
		_httpApiClient?.Dispose();
		GC.SuppressFinalize(this);
	}

	public Task<AccessRightsResponse> GetAllAsync(AccessRightsRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightsResponse, string>(BaseUri, request);
	}

	public Task<AccessRightResponse> DetailsAsync(AccessRightDetailsRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightResponse, string>("/customer/AccessRights/Details", request);
	}

	public Task<AccessRightResponse> CreateAsync(AccessRightCreateRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightResponse, AccessRightsCreateFail>(BaseUri, request, HttpMethod.Post);
	}

	public Task<AccessRightResponse> UpdateAsync(AccessRightUpdateRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightResponse, AccessRightsUpdateFail>(BaseUri, request, HttpMethod.Put);
	}

	public Task<AccessRightResponse> DeleteAsync(AccessRightDetailsRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightResponse, AccessRightsDeleteFail>(BaseUri, request, HttpMethod.Delete);
	}

	public Task<AccessRightsGroupResponse> GetGroupAsync(AccessRightsGroupRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightsGroupResponse, string>("/customer/AccessRights/Group", request, HttpMethod.Get);
	}

	public Task<AccessRightsGroupResponse> UpdateGroupAsync(AccessRightsGroupUpdateRequest request)
	{
		return _httpApiClient.RequestAsync<AccessRightsGroupResponse, AccessRightsUpdateFail>("/customer/AccessRights/Group", request, HttpMethod.Put);
	}

	private readonly IHttpApiClient _httpApiClient;
}
