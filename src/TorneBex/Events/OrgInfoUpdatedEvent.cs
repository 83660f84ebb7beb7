/*
 * Announces changed org information as an unwrapped message contract without session or request
 * context. It carries the event id, tag and date, the org id and type tag chain, and the master
 * mobile and email. It also holds the org's title and name forms plus the institutional flag.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class OrgInfoUpdatedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Persisted by MongoDB in UTC and returned as local time because of the Local kind.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string OrgTypeTagChain { get; set; }
        [MessageBodyMember]
        public string MasterMobileNumber { get; set; }
        [MessageBodyMember]
        public string MasterEmail { get; set; }
        [MessageBodyMember]
        public string Title { get; set; }
        [MessageBodyMember]
        public string FullName { get; set; }
        [MessageBodyMember]
        public string Abbreviation { get; set; }
        [MessageBodyMember]
        public string ShortName { get; set; }
        [MessageBodyMember]
        public string LongName { get; set; }
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }
    }
}
