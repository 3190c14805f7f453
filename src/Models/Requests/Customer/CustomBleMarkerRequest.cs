/*
 * Flat BLE marker payload with a numeric Id, a Guid ReferenceId, double Lat and Lon, and an
 * optional Z; no field has a validation attribute.
 */
using System;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class CustomBleMarkerRequest
{
    public int UserId { get; set; }
    
    public long Id { get; set; }
    
    public string? Name { get; set; }
    
    public Guid ReferenceId { get; set; }
    
    public double Lat { get; set; }
    
    public double Lon { get; set; }
    
    public int? Z { get; set; }
}
