/*
 * Exposes a synchronous read returning MemoryMetrics directly.
 */
using Server.Helmets.Broker.SDK.Models.Responses.Inner;

namespace Server.Helmets.Broker.SDK.Abstract.Inner;

public interface IMemoryInfoService
{
    MemoryMetrics GetMemoryMetrics();
}
