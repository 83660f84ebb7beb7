/*
 * Wrapped request for the SFM list with optional paging, a language, a token and a FromCache flag.
 * FromCache is a public field, not a property, but is still serialized as a body member.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    [MessageContract(IsWrapped = true)]
    public class GetAllSfmsRequest
    {
        [MessageBodyMember]
        public int? PageIndex { get; set; }

        [MessageBodyMember]
        public int? PageSize { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }

        [MessageBodyMember]
        public bool FromCache;
    }
}
