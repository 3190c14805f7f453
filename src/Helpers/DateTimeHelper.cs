/*
 * Holds one shared far-future UTC timestamp, parsed once at type initialization.
 */
using System;

namespace Server.Helmets.Broker.SDK.Helpers;

public static class DateTimeHelper
{
	public static readonly DateTimeOffset Future = DateTimeOffset.Parse("9000-01-01 00:00:00 +00:00");
}
