/*
 * Generic report filter over serials, helmet types, geofences and a required From–To period, with
 * a caller-chosen TItemFields.
 */
using Server.Helmets.Broker.SDK.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class UserReportRequest<TItemFields>
{
	public int UserId { get; set; }

	public int CompanyId { get; set; }

	public long[] Serials { get; set; }

	public HelmetType[] IncludeTypeId { get; set; }

	public HelmetType[] ExcludeTypeId { get; set; }

	/// <summary>
	/// Обсолетно, использовать Geofences[0]
	/// </summary>
	[Obsolete("Use Geofences")]
	public long GeofenceId { get; set; }

	public long[] Geofences { get; set; }

	[Required]
	public DateTimeOffset? From { get; set; }

	[Required]
	public DateTimeOffset? To { get; set; }

	/// <summary>
	/// 1440 minutes times 60 gives 86400, the number of seconds in the one-day default; changing
	/// the final 1 scales it by whole days.
	/// </summary>
	public int Interval { get; set; } = 1440 * 60 * 1; // default one day

	public TItemFields RequiredItemFields { get; set; }

	public StateSource? StateSource { get; set; }
}
