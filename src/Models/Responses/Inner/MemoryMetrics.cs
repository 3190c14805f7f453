/*
 * Snapshot of a process's memory use: operating-system counters, managed heap totals and
 * per-generation collection counts, a nested detail object of GC memory figures, and the GC mode
 * in use. Every member is init-only, so a snapshot cannot change once it is built.
 */
using System.Runtime;

namespace Server.Helmets.Broker.SDK.Models.Responses.Inner
{
    public sealed class MemoryMetrics
    {
        public long WorkingSet { get; init; }
        public long PrivateMemorySize { get; init; }
        public long VirtualMemorySize { get; init; }
        public long PagedMemorySize { get; init; }
        public long PagedSystemMemorySize { get; init; }
        public long NonPagedSystemMemorySize { get; init; }

        /// <summary>
        /// Byte sizes are long; the collection counts below are int.
        /// </summary>
        public long ManagedHeapSize { get; init; }
        public long TotalAllocatedBytes { get; init; }
        public long TotalCommittedMemory { get; init; }
        public int Gen0Collections { get; init; }
        public int Gen1Collections { get; init; }
        public int Gen2Collections { get; init; }

        /// <summary>
        /// GcInfo is declared non-null with only a null! initializer, so whoever builds the
        /// snapshot must set it.
        /// </summary>
        public GcMemoryInfoDetails GcInfo { get; init; } = null!;

        public bool IsServerGC { get; init; }
        /// <summary>
        /// GCLatencyMode comes from System.Runtime, which is why that namespace is imported.
        /// </summary>
        public GCLatencyMode LatencyMode { get; init; }
    }
    public sealed class GcMemoryInfoDetails
    {
        public long HeapSizeBytes { get; init; }
        public long FragmentedBytes { get; init; }
        public long HighMemoryLoadThresholdBytes { get; init; }
        public long MemoryLoadBytes { get; init; }
        public long TotalCommittedBytes { get; init; }
        public long TotalHeapSizeBytes { get; init; }
        public long PromotedBytes { get; init; }
        /// <summary>
        /// These last two members count objects rather than bytes, although they are long like the
        /// sizes above.
        /// </summary>
        public long FinalizationPendingCount { get; init; }
        public long PinnedObjectsCount { get; init; }
    }
}
