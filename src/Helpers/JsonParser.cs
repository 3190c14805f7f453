/*
 * Turns a config string into a JObject. It returns null for null, empty or whitespace input, and
 * an object holding the exception message when parsing fails, including for valid JSON that is not
 * an object.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Server.Helmets.Broker.SDK.Helpers;

public static class JsonParser
{
	public static object ParseConfig(string config)
	{
		object rsp = null;

		if (string.IsNullOrWhiteSpace(config))
		{
			return rsp;
		}

		try
		{
			rsp = JObject.Parse(config);
		}
		catch (Exception e)
		{
			rsp = new ErrorParse() { Error = e.Message };
		}

		return rsp;
	}

	private class ErrorParse
	{
		public string Error { get; set; }
	}
}
