/*
 * Entity row attaching a ClassHPathes row to an optional root class; RootClassId is nullable, so
 * RootClass may be null.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class ClassHPathSpecs : IEntity
    {
        public int Id { get; set; }
        public int ClassHPathId { get; set; }
        public int? RootClassId { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual Classes RootClass { get; set; }
        public virtual ClassHPathes ClassHPath { get; set; }
    }
}
