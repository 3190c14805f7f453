/*
 * Output shapes for access rights: a flat list of rights, each with an Id, and a grouped list for
 * one TargetUserId, each carrying a Count.
 */
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer
{
    public class AccessRightsResponse
    {
        public List<AccessRightResponse> Data { get; set; }
        public int Count { get; set; }
    }

    public class AccessRightsGroupResponse
    {
        public int TargetUserId { get; set; }
        public List<AccessRightGroupItem> Data { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Adds the stored Id to the fields inherited from the request-side AccessRightItem.
    /// </summary>
    public class AccessRightResponse : AccessRightItem
    {
        public int Id { get; set; }
    }
}
