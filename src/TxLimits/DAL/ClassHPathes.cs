/*
 * Entity for a tagged class path, holding the ActivityClassHPathes and ClassHPathSpecs rows that
 * reference it through ClassHPathId.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class ClassHPathes : IEntity
    {
        public ClassHPathes()
        {
            // Empty sets let a new instance take related rows without a null check.
            this.ActivityClassHPathes = new HashSet<ActivityClassHPathes>();
            this.ClassHPathSpecs = new HashSet<ClassHPathSpecs>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ICollection<ActivityClassHPathes> ActivityClassHPathes { get; set; }
        public virtual ICollection<ClassHPathSpecs> ClassHPathSpecs { get; set; }
    }
}
