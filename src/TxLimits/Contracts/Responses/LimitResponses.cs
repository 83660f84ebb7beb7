/*
 * Wraps the outcome of each limit operation as a message contract. The check, accrue, cancel and
 * reverse responses carry a ResultXML, the data queries carry lists of result records, the purges
 * carry a bool, and every response carries an SfmResult. Each type has an empty constructor plus
 * one that sets all body members, and the Order values put the result first and SfmResult last in
 * the wrapped body.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic.Contracts;
using TxLimits.Service.Entities;

namespace TxLimits.Contracts.Responses
{
    /// <summary>
    /// The limit ticket (when the check passed and asked for one) and each limit's result.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class CheckLimitResponse
    {
        /// <summary>
        /// The empty constructors leave every member at its default (null, or false for the purge
        /// results) so it can be filled through the setters.
        /// </summary>
        public CheckLimitResponse() { }
        public CheckLimitResponse(ResultXML res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        /// <summary>
        /// Order 1 and 2 fix the element sequence in the message body, whatever order the members
        /// are declared in.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ResultXML Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    /// <summary>
    /// Same pair of members and constructors as the check response.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class AccrueLimitResponse
    {
        public AccrueLimitResponse() { }
        public AccrueLimitResponse(ResultXML res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public ResultXML Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    /// <summary>
    /// Same ResultXML and SfmResult pair as the other action responses.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class CancelLimitTicketResponse
    {
        public CancelLimitTicketResponse() { }
        public CancelLimitTicketResponse(ResultXML res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public ResultXML Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class ReverseLimitResponse
    {
        public ReverseLimitResponse() { }
        public ReverseLimitResponse(ResultXML res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public ResultXML Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    /// <summary>
    /// The limit definition's presentment and, for each periodicity asked for, its node limits in
    /// the periods asked for.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class GetMetricDataResponse
    {
        public GetMetricDataResponse() { }
        /// <summary>
        /// Takes the result list, the presentment object and the SfmResult in the same sequence as
        /// their body Order values.
        /// </summary>
        public GetMetricDataResponse(List<GetDataPeriodicitiesResDto> res, GetDataPresentmentObjectResDto presentment, SfmResult sfm)
        {
            this.SFM = sfm;
            this.PresentmentObject = presentment;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public List<GetDataPeriodicitiesResDto> Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public GetDataPresentmentObjectResDto PresentmentObject { get; set; }

        [MessageBodyMember(Order = 3)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetLimitDataResponse
    {
        public GetLimitDataResponse() { }
        /// <summary>
        /// Result is a list of LimitPeriodicity entities, not a list of DTOs.
        /// </summary>
        public GetLimitDataResponse(List<LimitPeriodicity> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public List<LimitPeriodicity> Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class PurgeLimitTicketsResponse
    {
        public PurgeLimitTicketsResponse() { }
        /// <summary>
        /// With the empty constructor the bool Result stays false.
        /// </summary>
        public PurgeLimitTicketsResponse(bool res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public bool Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    /// <summary>
    /// Has the same members as PurgeLimitTicketsResponse but is a separate type, so its wrapper
    /// element takes this class's name.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class PurgeLimitTicketsWrapperResponse
    {
        public PurgeLimitTicketsWrapperResponse() { }
        public PurgeLimitTicketsWrapperResponse(bool res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

        [MessageBodyMember(Order = 1)]
        public bool Result { get; set; }

        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }
}
