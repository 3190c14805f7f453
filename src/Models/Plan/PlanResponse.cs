/*
 * Output shapes for plans: a single plan with its four corner coordinates and audit fields, an
 * array wrapper for many plans, and a list of floor values.
 */
namespace Server.Helmets.Broker.SDK.Models
{
    public record PlanResponse
    {
        public Guid Id { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; } = null!;
        public double Lat1 { get; set; }
        public double Lon1 { get; set; }
        public double Lat2 { get; set; }
        public double Lon2 { get; set; }
        public double Lat3 { get; set; }
        public double Lon3 { get; set; }
        public double Lat4 { get; set; }
        public double Lon4 { get; set; }
        public int? Z { get; set; }
        public string? Url { get; set; }
        /// <summary>
        /// Tr-prefixed members hold the ids of the users who created, edited or deleted the plan
        /// and the matching times.
        /// </summary>
        public int TrCreatorId { get; set; }
        public int? TrEditorId { get; set; }
        public int? TrDeletorId { get; set; }
        public DateTimeOffset TrCreated { get; set; }
        public DateTimeOffset? TrUpdated { get; set; }
        public DateTimeOffset TrDeleted { get; set; }
    }

    public class PlansRangeResponse
    {
        public PlanResponse[] Data { get; set; } = null!;
    }

    public record PlansFloorsResponse
    {
        /// <summary>
        /// Floors entries are nullable ints, the same type as a plan's Z.
        /// </summary>
        public int?[] Floors { get; set; }
    }
}
