/*
 * Gathers a one-off snapshot of process memory, managed-heap and garbage-collector figures into a
 * MemoryMetrics object. Nothing is cached, so each call reads fresh values.
 */
using Server.Helmets.Broker.SDK.Abstract.Inner;
using Server.Helmets.Broker.SDK.Models.Responses.Inner;
using System;
using System.Diagnostics;
using System.Runtime;

namespace Server.Helmets.Broker.SDK.Concrete.Inner;

public class MemoryInfoService : IMemoryInfoService
{
	public MemoryMetrics GetMemoryMetrics()
	{
		// The Process handle is disposed when the method returns, after its values have been
		// copied into the result.
		using var process = Process.GetCurrentProcess();
		// Describes the most recent garbage collection, so its figures can differ from
		// GC.GetTotalMemory, which is read later without forcing a collection. Its
		// TotalCommittedBytes fills both TotalCommittedMemory and GcInfo.
		var gcInfo = GC.GetGCMemoryInfo();

		// The collection counts are running totals since process start, one each for generations
		// 0, 1 and 2.
		return new MemoryMetrics
		{
			// Информация о процессе
			WorkingSet = process.WorkingSet64,
			PrivateMemorySize = process.PrivateMemorySize64,
			VirtualMemorySize = process.VirtualMemorySize64,
			PagedMemorySize = process.PagedMemorySize64,
			PagedSystemMemorySize = process.PagedSystemMemorySize64,
			NonPagedSystemMemorySize = process.NonpagedSystemMemorySize64,

			// Информация о GC
			ManagedHeapSize = GC.GetTotalMemory(false),
			TotalAllocatedBytes = GC.GetTotalAllocatedBytes(true), // Все выделения
			TotalCommittedMemory = gcInfo.TotalCommittedBytes,     // Закоммиченная память

			// Информация о коллекциях
			Gen0Collections = GC.CollectionCount(0),
			Gen1Collections = GC.CollectionCount(1),
			Gen2Collections = GC.CollectionCount(2),

			// Детальная информация GC
			GcInfo = new GcMemoryInfoDetails
			{
				HeapSizeBytes = gcInfo.HeapSizeBytes,
				FragmentedBytes = gcInfo.FragmentedBytes,
				HighMemoryLoadThresholdBytes = gcInfo.HighMemoryLoadThresholdBytes,
				MemoryLoadBytes = gcInfo.MemoryLoadBytes,
				TotalCommittedBytes = gcInfo.TotalCommittedBytes,
				PromotedBytes = gcInfo.PromotedBytes,
				FinalizationPendingCount = gcInfo.FinalizationPendingCount,
				PinnedObjectsCount = gcInfo.PinnedObjectsCount
			},

			// Информация о режиме GC
			IsServerGC = GCSettings.IsServerGC,
			LatencyMode = GCSettings.LatencyMode
		};
	}
}
