/*
 * Holds notice of generated FI files as an unwrapped WCF message contract that MongoDB can store.
 * After the shared header, it gives the business day, instance and generation date, and then one
 * ActorsNotificationPartyInfo per actor. That nested type is a data contract carrying the actor's
 * tag and reference, file details and its own notification party.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class FIFilesNotifiedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime BusinessDay { get; set; }

        [MessageBodyMember]
        public decimal BusinessDayInstance { get; set; }

        /// <summary>
        /// Like BusinessDay, stored as UTC and read back as local time because of Kind Local.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime FileGenerationDate { get; set; }

        [MessageBodyMember]
        public List<ActorsNotificationPartyInfo> ActorsNotificationPartyInfos { get; set; }
    }
    /// <summary>
    /// DataContractSerializer includes only members marked DataMember, so a property added without
    /// the attribute is not sent.
    /// </summary>
    [DataContract]
    public class ActorsNotificationPartyInfo
    {
        [DataMember]
        public string ActorTypeTag { get; set; }

        [DataMember]
        public string ActorExternalReference { get; set; }

        [DataMember]
        public string FileHandle { get; set; }

        /// <summary>
        /// Kept as a string, so no BSON date conversion applies and consumers must parse it
        /// themselves.
        /// </summary>
        [DataMember]
        public string FileExpiryDate { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Each actor carries its own notification party here, in place of the event-level list the
        /// other events in this namespace use.
        /// </summary>
        [DataMember]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }
}
