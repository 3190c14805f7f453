/*
 * Query filter that selects data inside a longitude/latitude box and a time period, scoped to a
 * user and a company and optionally narrowed to one helmet.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class ByBboxAndPeriodRequest : IBBox, IPeriod
{
    public int UserId { get; set; }

    public int CompanyId { get; set; }

    /// <summary>
    /// Optional, unlike the required box and period bounds, and may stay null.
    /// </summary>
    public int? HelmetId { get; set; }

    [Required]
    public decimal MinLong { get; set; }

    [Required]
    public decimal MinLat { get; set; }

    [Required]
    public decimal MaxLong { get; set; }

    [Required]
    public decimal MaxLat { get; set; }

    [Required]
    public DateTimeOffset From { get; set; }

    [Required]
    public DateTimeOffset To { get; set; }
}
