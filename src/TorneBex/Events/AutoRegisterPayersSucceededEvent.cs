/*
 * Carries the payers that automatic registration succeeded for, as an unwrapped WCF message. The
 * common event id, tag and date go beside the list as separate body parts, with no enclosing
 * element.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.Persona.PersonaBaseObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AutoRegisterPayersSucceededEvent
    {
        #region Event Common Properties

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Kept as UTC in MongoDB and turned back into server local time when read.
        /// </summary>
        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        #endregion Event Common Properties

        [MessageBodyMember]
        public List<RegisteredPayer> RegisteredPayers { get; set; }
    }
}
