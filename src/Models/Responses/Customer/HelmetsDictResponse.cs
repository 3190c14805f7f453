/*
 * Provides a helmet summary lookup keyed by long, either alone or beside a Data payload of type T.
 */
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class HelmetsDictResponse<T> where T : new()
{
    /// <summary>
    /// The new() constraint lets Data start as a fresh T rather than as null.
    /// </summary>
    public T Data { get; set; } = new T();

    public Dictionary<long, HelmetSimpleResponse> HelmetsDict { get; set; }
        = new Dictionary<long, HelmetSimpleResponse>();
}

public class HelmetsDictResponse
{
    public Dictionary<long, HelmetSimpleResponse> HelmetsDict { get; set; }
        = new Dictionary<long, HelmetSimpleResponse>();
}
