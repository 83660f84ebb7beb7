/*
 * Entity for a class that can sit in a parent-child hierarchy: ParentClassId and ParentClass point
 * up, and InverseParentClass holds the classes whose parent is this one. It also carries a
 * dimension name and XPath, a status, creating and updating user ids with their dates, and
 * collections of the detail, path spec, logical class, threshold and node rows that reference it.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class Classes : IEntity
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so related rows can be added to a new
        /// instance before it is saved without null checks.
        /// </summary>
        public Classes()
        {
            this.ClassDetails = new HashSet<ClassDetails>();
            this.ClassHPathSpecs = new HashSet<ClassHPathSpecs>();
            this.ClassLogicalClasses = new HashSet<ClassLogicalClasses>();
            this.ImplicitThresholds = new HashSet<ImplicitThresholds>();
            this.InverseParentClass = new HashSet<Classes>();
            this.NodeImplicitLimitClasses = new HashSet<NodeImplicitLimitClasses>();
            this.Nodes = new HashSet<Nodes>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Null for a class with no parent, which leaves ParentClass null as well.
        /// </summary>
        public int? ParentClassId { get; set; }
        public short? HLevel { get; set; }
        public bool IsHierarchy { get; set; }
        public string DimName { get; set; }
        public string DimXPath { get; set; }
        public string Status { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public int? LastUpdatedByUserId { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual Classes ParentClass { get; set; }
        public virtual ICollection<ClassDetails> ClassDetails { get; set; }
        public virtual ICollection<ClassHPathSpecs> ClassHPathSpecs { get; set; }
        public virtual ICollection<ClassLogicalClasses> ClassLogicalClasses { get; set; }
        public virtual ICollection<ImplicitThresholds> ImplicitThresholds { get; set; }
        public virtual ICollection<Classes> InverseParentClass { get; set; }
        public virtual ICollection<NodeImplicitLimitClasses> NodeImplicitLimitClasses { get; set; }
        public virtual ICollection<Nodes> Nodes { get; set; }
    }
}
