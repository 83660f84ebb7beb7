/*
 * Describes one status of an object: ObjectId and the embedded ObjectsDto identify the object,
 * Value and Tag identify the status, and nullable flags mark starting and ending statuses.
 * StatusDetails holds its texts per language, and ActivityObjectStatusesDto embeds this type as
 * Statuses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Statuses", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ObjectId { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public bool? IsStartingStatus { get; set; }
        [DataMember]
        public bool? IsEndingStatus { get; set; }
        [DataMember]
        public ObjectsDto Objects { get; set; }
        [DataMember]
        public List<StatusDetailsDto> StatusDetails { get; set; }
    }
}
