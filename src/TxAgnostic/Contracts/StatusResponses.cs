/*
 * Wrapped message contracts for the two status replies. Each one pairs a result list with an
 * SfmResult. XmlArray gives the list element the same name as the body member. Order 1 against
 * Order 10 places the result before SFM in the body.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
    [MessageContract(IsWrapped = true)]
    public class GetTxStatusesResponse
    {
        [MessageBodyMember(Order = 1, Name = "GetTxStatusesResult"), XmlArray("GetTxStatusesResult")]
        public List<StatusesDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        /// <summary>
        /// The parameterless constructor lets the message serializer create the object before it
        /// fills the fields.
        /// </summary>
        public GetTxStatusesResponse() { }

        public GetTxStatusesResponse(List<StatusesDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetValidStatusesResponse
    {
        [MessageBodyMember(Order = 1, Name = "GetValidStatusesResult"), XmlArray("GetValidStatusesResult")]
        public List<StatusObj> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetValidStatusesResponse() { }

        public GetValidStatusesResponse(List<StatusObj> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }
}
