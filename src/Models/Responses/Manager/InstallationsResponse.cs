/*
 * Output for a range of installations; each one links a helmet to a firmware item with its own
 * parameter set, a status, a start time and optional end, response and replacement times.
 */
using Server.Lib.ApiInteraction.Models;

namespace Server.Helmets.Broker.SDK.Models.Responses.Manager
{
    public class InstallationsResponse : DataRangeResponse<InstallationItemResponse>
    {

    }
    public class InstallationItemResponse
    {
        public long Id { get; set; }
        public int HelmetId { get; set; }
        public DateTimeOffset StartTime { get; set; }
        public DateTimeOffset? EndTime { get; set; }
        public DateTimeOffset? InstallationStartResponseTime { get; set; }
        public DateTimeOffset? InstallationEndResponseTime { get; set; }
        public DateTimeOffset? Replaced { get; set; }
        public InstallationStatus Status { get; set; }
        public FirmwareItemResponse Firmware { get; set; }

        /// <summary>
        /// Parameters is kept apart from Firmware.DefaultParameters, so an installation can carry
        /// values that differ from the firmware defaults.
        /// </summary>
        public FirmwareParameters Parameters { get; set; }
    }
}
