/*
 * Three wrapped message contracts for SFM and minor maintenance. The first is an SFM record with a
 * cache-refresh flag and linked minor ids, the second a minor record with action ids, and the
 * third an empty cache-refresh request.
 */
using System.Collections.Generic;

namespace TxAgnostic.Contracts
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
    public class SfmRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute]
        public SfmDto SfmObject;

        [System.ServiceModel.MessageBodyMemberAttribute]
        public bool RefreshCache;
        [System.ServiceModel.MessageBodyMemberAttribute]
        public List<int> MinorsIds;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
    public class MinorRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute]
        public MinorRetCodesDto MinorObj;

        [System.ServiceModel.MessageBodyMemberAttribute]
        public List<int> ActionIds;
    }

    /// <summary>
    /// Has no body members, so the message body holds only the empty wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
    public class SfmRefreshCacheRequest { }
}
