/*
 * Records one archived change of a keyed element from ValueFrom to ValueTo, stamped with
 * ChangeDate and tagged with object, activity, organisation, user, application and channel values.
 * Every member has an explicit Order from 1 to 12, so DataContractSerializer writes the elements
 * in that sequence rather than alphabetically.
 */
using System;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ArchiveStatusTransitions", Namespace = "http://privifen.com/TxAgnostic")]
    public class ArchiveStatusTransitionsDto
    {
        [DataMember(Order = 1)]
        public int Id { get; set; }
        [DataMember(Order = 2)]
        public string ObjectTag { get; set; }
        [DataMember(Order = 3)]
        public string ActivityTag { get; set; }
        [DataMember(Order = 4)]
        public int OrgId { get; set; }
        [DataMember(Order = 5)]
        public int UserId { get; set; }
        [DataMember(Order = 6)]
        public string ApplicationTag { get; set; }
        [DataMember(Order = 7)]
        public string ChannelTag { get; set; }
        [DataMember(Order = 8)]
        public long KeyId { get; set; }
        [DataMember(Order = 9)]
        public string KeyElement { get; set; }
        /// <summary>
        /// Both values are plain strings, whatever the type of the element they record.
        /// </summary>
        [DataMember(Order = 10)]
        public string ValueFrom { get; set; }
        [DataMember(Order = 11)]
        public string ValueTo { get; set; }
        [DataMember(Order = 12)]
        public DateTime ChangeDate { get; set; }
    }
}
