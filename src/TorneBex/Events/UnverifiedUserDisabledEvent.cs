/*
 * Declares one unwrapped WCF message contract describing a disabled user. It carries the
 * SessionBase, RequestBase and SysEv* header, a recipient list, and the disabled user's org, id,
 * full name, status and a single contact type and value.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{

    [MessageContract(IsWrapped = false)]
    public class UnverifiedUserDisabledEvent
    {
       
        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }


        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }

        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        /// <summary>
        /// Both ids are plain ints, so an unset value is sent as 0. DisabledUserStatus and the
        /// contact fields are free strings, with no allowed values enforced here.
        /// </summary>
        [MessageBodyMemberAttribute]
        public int DisabledUserOrgId { get; set; }

        [MessageBodyMemberAttribute]
        public int DisabledUserId { get; set; }

        [MessageBodyMemberAttribute]
        public string DisabledUserFullName { get; set; }

        [MessageBodyMemberAttribute]
        public string DisabledUserStatus { get; set; }

        [MessageBodyMemberAttribute]
        public string DisabledPartyContactType { get; set; }

        [MessageBodyMemberAttribute]
        public string DisabledPartyContactValue { get; set; }
    }
}
