/*
 * Unwrapped WCF message describing one API response. It records the answering server and gateway,
 * the application release, channel, platform and location, and the activity with its groups. It
 * also holds the method and SFM tags, the organisation, the response time and the request and
 * response sizes. Being marked Serializable, its auto-property backing fields can also go through
 * runtime serialization. Its date follows the same MongoDB local-time rule as the other events.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [Serializable]
    [MessageContract(IsWrapped = false)]
    public class SysEventAPIResponded
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string APIServerName { get; set; }

        [MessageBodyMember]
        public string APIGateway { get; set; }

        [MessageBodyMember]
        public int AppReleaseId { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ChannelTag { get; set; }

        [MessageBodyMember]
        public string PlatformTag { get; set; }

        [MessageBodyMember]
        public string LocationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        [MessageBodyMember]
        public string Context { get; set; }
    
        /// <summary>
        /// ActivityTypeTagChain and OrgTypeTagChain are single strings, so any chain structure
        /// lives in their text format, which this class does not define.
        /// </summary>
        [MessageBodyMember]
        public string ActivityTypeTagChain { get; set; }
    
        [MessageBodyMember]
        public List<string> ActivityGroups { get; set; }

        [MessageBodyMember]
        public string MethodTag { get; set; }

        [MessageBodyMember]
        public string SFMMajorTag { get; set; }

        [MessageBodyMember]
        public string SFMMinorTag { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string OrgTypeTagChain { get; set; }

        [MessageBodyMember]
        public int ResponseTime { get; set; }
        
        /// <summary>
        /// used to pass activity tags that capture accrual data
        /// </summary>
        [MessageBodyMember]
        public string AccrualActivityTag { get; set; }
        
        /// <summary>
        /// Sizes use decimal, so fractional kilobytes are kept exactly, while ResponseTime is a
        /// whole int.
        /// </summary>
        [MessageBodyMember]
        public decimal RequestSizeKB { get; set; }
        
        [MessageBodyMember]
        public decimal ResponseSizeKB { get; set; }
    }
}
