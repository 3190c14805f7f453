/*
 * Flat BLE marker record for a company: ids, name, and Lat and Lon as doubles rather than the
 * point geometry BleBeaconResponse uses.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class CustomBleMarkerResponse
{
    public int CompanyId { get; set; }

    public long Id { get; set; }

    public string Name { get; set; }

    public Guid ReferenceId { get; set; }

    public double Lat { get; set; }

    public double Lon { get; set; }

    public int? Z { get; set; }
}
