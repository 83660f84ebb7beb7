/*
 * Entity row linking an Activity and Context pair to one ClassHPathes row via ClassHPathId,
 * reachable through ClassHPath.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class ActivityClassHPathes : IEntity
    {
        public int Id { get; set; }
        public string Activity { get; set; }
        public string Context { get; set; }
        public int ClassHPathId { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ClassHPathes ClassHPath { get; set; }
    }
}
