/*
 * Shared helmet attribute set behind IHelmetAttributes, inherited by HelmetCreateRequest; TypeId
 * normalizes unrecognized values when they are assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class HelmetAttributesRequest : IHelmetAttributes
{
    [Required]
    public long Serial { get; set; }
    
    [Required]
    public string? Name { get; set; }
    
    [Required]
    public long Sim { get; set; }
    
    private HelmetType typeId;
    
    [Required]
    public HelmetType TypeId
    {
        get => typeId;
        // Enum.IsDefined rejects any integer that has no name in HelmetType, so a value cast from
        // an out-of-range number is stored as default(HelmetType).
        set => typeId = System.Enum.IsDefined(typeof(HelmetType), value)
            ? value
            : default;
    }
    
    public long MacAddress { get; set; }
    
    public StateHandler StateHandler { get; set; }
    
    public StateHandler CurrentStateHandler { get; set; }
    
    public List<string>? Tags { get; set; }
}
