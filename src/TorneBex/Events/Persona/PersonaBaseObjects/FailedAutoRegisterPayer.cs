/*
 * Carries a payer's institutional flag, full name and mobile phone number as message body members
 * for a failed automatic registration.
 */
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events.Persona.PersonaBaseObjects
{
    public class FailedAutoRegisterPayer
    {
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        [MessageBodyMember]
        public string FullName { get; set; }

        [MessageBodyMember]
        public string MobilePhoneNumber { get; set; }
    }
}
