/*
 * Wrapped request carrying an edited action record. ActionObj uses the default order and comes
 * first, then ActivityTag, RequestToken, Context and SessionToken by Order 100 to 103.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    [MessageContractAttribute(IsWrapped = true)]
    public class UpdateActionRequest
    {
        [MessageBodyMemberAttribute]
        public ActionCodesDto ActionObj;

        [MessageBodyMemberAttribute(Order = 100)]
        public string ActivityTag { get; set; }

        [MessageBodyMemberAttribute(Order = 101)]
        public string RequestToken { get; set; }

        [MessageBodyMemberAttribute(Order = 102)]
        public string Context { get; set; }

        [MessageBodyMemberAttribute(Order = 103)]
        public string SessionToken { get; set; }
    }
}
