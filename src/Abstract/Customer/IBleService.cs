/*
 * Declares the asynchronous contract for BLE beacons and markers: listing current markers,
 * selecting ranges, finding one, and creating, deleting or patching beacons.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Customer;
using System.Threading.Tasks;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Abstract.Customer;

public interface IBleService
{
    public Task<CustomBleMarkersResponse> GetAllActualAsync(BleAllRequest request);
    public Task<BleBeaconsRangeResponse> SelectAsync(BleSelectRequest request);
    public Task<BleBeaconResponse> FindAsync(BleFindRequest request);
    /// <summary>
    /// Creation returns a range response rather than a single beacon.
    /// </summary>
    public Task<BleBeaconsRangeResponse> CreateAsync(BleCreateRequest request);
    /// <summary>
    /// Deletion is keyed by the same request type as FindAsync.
    /// </summary>
    public Task<BleBeaconResponse> DeleteAsync(BleFindRequest request);
    public Task<BleBeaconResponse> PatchAsync(BlePatchRequest request);
}
