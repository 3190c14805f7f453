/*
 * Client for the inner report-job endpoints. Both methods POST the same RunReportJobRequest
 * through the shared IHttpApiClient, expect a ReportJobResponse from the reports SDK models and
 * use string as the failure type.
 */
using Server.Helmets.Broker.SDK.Abstract.Inner;
using Server.Helmets.Reports.SDK.Models.Responses;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HttpClientHandler = Server.Lib.ApiInteraction.Concrete.HttpClientHandler;

namespace Server.Helmets.Broker.SDK.Concrete.Inner;

public class ReportJobsClient : IReportJobsService
{
	/// <summary>
	/// Builds its own handler from the host; the other constructor takes a caller's HttpClient.
	/// </summary>
	public ReportJobsClient(string host, IRequestContainer requestContainer)
	{
		HttpClientHandler httpClientHandler = new(host, 100);
		_httpApiClient = new RestApiClient(httpClientHandler, requestContainer);
	}

	public ReportJobsClient(HttpClient httpClient, IRequestContainer requestContainer)
	{
		_httpApiClient = new RestApiClient(httpClient, requestContainer);
	}
	public void Dispose()
	{
		_httpApiClient?.Dispose();
		GC.SuppressFinalize(this);
	}

	public Task<ReportJobResponse> RunReportJobAsync(RunReportJobRequest request)
	{
		return _httpApiClient.RequestAsync<ReportJobResponse, string>("/Inner/ReportJobs/RunReportJob", request, HttpMethod.Post);
	}

	/// <summary>
	/// Differs from RunReportJobAsync only by its "RunReportJobUnsafe" path; the request, response
	/// and method are identical.
	/// </summary>
	public Task<ReportJobResponse> RunReportJobUnsafeAsync(RunReportJobRequest request)
	{
		return _httpApiClient.RequestAsync<ReportJobResponse, string>("/Inner/ReportJobs/RunReportJobUnsafe", request, HttpMethod.Post);
	}

	private readonly IHttpApiClient _httpApiClient;
}
