/*
 * Wrapped request for minors in a given language and activity, with a request token. PageIndex and
 * PageSize are nullable, so a request can leave either without a value.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    [MessageContract(IsWrapped = true)]
    public class GetAllMinorsRequest
    {
        [MessageBodyMember]
        public int? PageIndex { get; set; }

        [MessageBodyMember]
        public int? PageSize { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }
    }
}
