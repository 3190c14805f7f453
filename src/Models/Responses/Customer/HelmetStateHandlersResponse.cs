/*
 * Lists helmet state handlers next to a Count that is set apart from the list.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetStateHandlersResponse
{
    public List<HelmetStateHandlerResponse> Data { get; set; }

    public int Count { get; set; }
}
