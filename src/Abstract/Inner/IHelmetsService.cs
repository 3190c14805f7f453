/*
 * Declares async helmet checks: validity for one or many helmets, and an access check.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Inner;
using Server.Helmets.Broker.SDK.Models.Responses.Inner;

namespace Server.Helmets.Broker.SDK.Abstract.Inner;

public interface IHelmetsService
{
    Task<HelmetIsValidResponse> IsValidAsync(HelmetIsValidRequest request);

    Task<HelmetsAreValidResponse> AreValidAsync(HelmetsAreValidRequest request);

    /// <summary>
    /// The access check returns the same response type as IsValidAsync.
    /// </summary>
    Task<HelmetIsValidResponse> HasAccessAsync(HelmetAccessRequest request);
}
