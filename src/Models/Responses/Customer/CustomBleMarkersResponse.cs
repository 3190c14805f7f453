/*
 * Lists custom BLE markers next to a Count that is set apart from the list's length.
 */
using System.Collections.Generic;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CustomBleMarkersResponse
{
    public List<CustomBleMarkerResponse> Data { get; set; }

    public int Count { get; set; }
}
