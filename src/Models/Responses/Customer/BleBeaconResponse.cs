/*
 * Shapes BLE beacon data as GeoJSON-style features: one properties record holds each beacon's ids,
 * name and creation time, and both a single feature and a collection wrap it with point geometry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Models.Abstracts;
using Server.Lib.Geo.Models;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public record BleBeaconResponseProperties : IBleBeaconProperties
{
    public long Id { get; set; }

    public string Name { get; set; }

    public Guid ReferenceId { get; set; }

    public DateTimeOffset Created { get; set; }

    public int? Z { get; set; }
}

public record BleBeaconsRangeResponse : FeatureCollection<Point, BleBeaconResponseProperties>;

public record BleBeaconResponse : Feature<Point, BleBeaconResponseProperties>;
