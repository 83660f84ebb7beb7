/*
 * Wrapped request for one major record by Id, with a language code and a request token. Id is a
 * field and the other two are properties.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    [MessageContractAttribute(IsWrapped = true)]
    public class GetMajorByIdRequest
    {
        [MessageBodyMemberAttribute]
        public int Id;

        [MessageBodyMemberAttribute]
        public string LanguageCode { get; set; }

        [MessageBodyMemberAttribute]
        public string RequestToken { get; set; }
    }
}
