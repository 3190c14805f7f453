/*
 * Holds a geofence's attributes without geometry: name, tag, floors, category, detection flags,
 * color, owning company and audit fields.
 */
using System;
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer;

public class GeofenceProperties
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Tag { get; set; }

    public List<int> Floors { get; set; }

    public GeofenceCategory Category { get; set; }

    /// <summary>
    /// Entry and exit detection are separate flags, so either one, both or neither may be set.
    /// </summary>
    public bool NeedDetectEntry { get; set; }

    public bool NeedDetectExit { get; set; }

    public string Color { get; set; }

    public int CompanyId { get; set; }

    public int TrOwnerId { get; set; }

    public int TrEditorId { get; set; }

    public DateTimeOffset TrCreated { get; set; }

    public DateTimeOffset TrUpdated { get; set; }
}
