/*
 * Carries a registered payer's org id, external status tag and mobile phone number as message body
 * members, all as plain public properties.
 */
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;


namespace TorneBex.Events.Persona.PersonaBaseObjects
{
    public class RegisteredPayer
    {
        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string OrgExternalStatusTag { get; set; }

        [MessageBodyMember]
        public string MobilePhoneNumber { get; set; }



    }
}
