/*
 * Output for one PpeType record: its id, integer type and name, plus creation and update times
 * with the ids of the users behind them.
 */
using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models
{
    public class PpeTypeResponse
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public string Name { get; set; } = null!;
        public DateTimeOffset TrCreated { get; set; }
        public int TrCreatorId { get; set; }
        public DateTimeOffset TrUpdated { get; set; }
        public int TrEditorId { get; set; }
    }
}
