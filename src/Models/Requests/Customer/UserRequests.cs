/*
 * Request models for granting, listing and editing users' read and modify rights over objects of a
 * given type. AccessRightItem adds the target user to AccessRightGroupItem, and the create and
 * update requests build on it, with update also needing the right's Id. The group update takes the
 * target user once, plus a list of group items.
 */
using System.ComponentModel.DataAnnotations;
using Server.Lib.Geo.Models;
using Server.Helmets.Broker.SDK.Enums;
using ObjectType = Server.Helmets.Broker.SDK.Enums.ObjectType;
using Server.Helmets.Broker.SDK.Models.Abstracts;

namespace Server.Helmets.Broker.SDK.Models.Requests.Customer;

public class AccessRightsRequest
{
    public int UserId { get; set; }
    /// <summary>
    /// Optional here, unlike in the other requests, where TargetUserId is required.
    /// </summary>
    public int? TargetUserId { get; set; }
}

public class AccessRightDetailsRequest
{
    public int UserId { get; set; }
    [Required]
    public int? Id { get; set; }
}

public class AccessRightCreateRequest : AccessRightItem
{
    public int UserId { get; set; }
}

public class AccessRightUpdateRequest : AccessRightItem
{
    public int UserId { get; set; }

    [Required]
    public int? Id { get; set; }
}

public class AccessRightItem : AccessRightGroupItem
{
    [Required]
    public int? TargetUserId { get; set; }
}

public class AccessRightGroupItem
{
    [Required]
    public ObjectType? TargetTypeId { get; set; }
    /// <summary>
    /// Not required, so the list of object Ids may be null.
    /// </summary>
    public long[] Ids { get; set; }
    [Required]
    public bool? CanRead { get; set; }
    [Required]
    public bool? CanModify { get; set; }
}

public class AccessRightsGroupRequest
{
    public int UserId { get; set; }
    [Required]
    public int? TargetUserId { get; set; }
}

public class AccessRightsGroupUpdateRequest
{
    public int UserId { get; set; }
    [Required]
    public int? TargetUserId { get; set; }
    /// <summary>
    /// В этом случае, нам нужно передать
    /// список из таргета, Ids и прав (доп параметр)
    /// </summary>
    [Required]
    public List<AccessRightGroupItem> Data { get; set; }
}
