/*
 * Declares the WCF contract for limits: check, accrue, cancel and reverse operations, metric and
 * limit data reads, and limit ticket purges. Each operation carries its own SOAP Action under the
 * TxLimits namespace. GetActivityDimensions has no OperationContract and serves in-process
 * callers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxLimits.Contracts.Requests;
using TxLimits.Contracts.Responses;
using TxLimits.DAL;

namespace TxLimits.Contracts
{
    [ServiceContract(Namespace = "http://privifen.com/TxLimits")]
    public interface ILimits
    {
        /// <summary>
        /// CheckLimit, AccrueLimit, CancelLimitTicket, ReverseLimit and CheckLimitNoTicket all take
        /// the same LimitRequest type.
        /// </summary>
        [OperationContract(Action = "CheckLimit", ReplyAction = "CheckLimitResponse")]
        CheckLimitResponse CheckLimit(LimitRequest request);

        [OperationContract(Action = "AccrueLimit", ReplyAction = "AccrueLimitResponse")]
        AccrueLimitResponse AccrueLimit(LimitRequest request);

        [OperationContract(Action = "CancelLimitTicket", ReplyAction = "CancelLimitTicketResponse")]
        CancelLimitTicketResponse CancelLimitTicket(LimitRequest request);

        [OperationContract(Action = "ReverseLimit", ReplyAction = "ReverseLimitResponse")]
        ReverseLimitResponse ReverseLimit(LimitRequest request);

        [OperationContract(Action = "GetMetricData", ReplyAction = "GetMetricDataResponse")]
        GetMetricDataResponse GetMetricData(GetMetricDataRequest request);

        [OperationContract(Action = "GetLimitData", ReplyAction = "GetLimitDataResponse")]
        GetLimitDataResponse GetLimitData(GetLimitDataRequest request);

        /// <summary>
        /// Shares the CheckLimitResponse reply action and response type with CheckLimit, so clients
        /// tell the two replies apart only by which call they made.
        /// </summary>
        [OperationContract(Action = "CheckLimitNoTicket", ReplyAction = "CheckLimitResponse")]
        CheckLimitResponse CheckLimitNoTicket(LimitRequest request);

        /// <summary>
        /// Takes no request object, unlike PurgeLimitTickets below.
        /// </summary>
        [OperationContract(Action = "PurgeLimitTicketsWrapper", ReplyAction = "PurgeLimitTicketsWrapperResponse")]
        PurgeLimitTicketsWrapperResponse PurgeLimitTicketsWrapper();

        [OperationContract(Action = "PurgeLimitTickets", ReplyAction = "PurgeLimitTicketsResponse")]
        PurgeLimitTicketsResponse PurgeLimitTickets(PurgeLimitTicketsRequest request);

        /// <summary>
        /// Returns DAL entities directly and has no OperationContract, so it is not part of the
        /// service messages.
        /// </summary>
        List<ActivityDimensions> GetActivityDimensions(string activityTag);
    }
}
