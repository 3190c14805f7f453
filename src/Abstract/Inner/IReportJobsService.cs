/*
 * Declares two report-job runs, both taking RunReportJobRequest and returning ReportJobResponse.
 */
using Server.Helmets.Reports.SDK.Models.Responses;

namespace Server.Helmets.Broker.SDK.Abstract.Inner;

public interface IReportJobsService
{
    Task<ReportJobResponse> RunReportJobAsync(RunReportJobRequest request);
    Task<ReportJobResponse> RunReportJobUnsafeAsync(RunReportJobRequest request);
}
