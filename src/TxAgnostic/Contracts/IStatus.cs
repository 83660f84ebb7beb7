/*
 * Declares the WCF contract for activity objects and their statuses. It lists objects and statuses
 * and reads status settings. It gets, adds, edits and removes the statuses attached to an activity
 * object, and edits that object's validation. Every member carries OperationContract, so each is
 * exposed as a request/response operation under the TxAgnostic namespace it shares with ISfm and
 * IValidation.
 */
using System.ServiceModel;
using TxAgnostic.DAL;
using TxAgnostic.Entities.Common;
using TxAgnostic.Entities.Status.ManageStatuses;

namespace TxAgnostic.Contracts
{
    [ServiceContract(Namespace = "http://privifen.com/TxAgnostic")]
    public interface IStatus
    {
        [OperationContract(Action = "GetObjects", ReplyAction = "GetObjectsResponse")]
        GetObjectsResponse GetObjects(GetObjectsRequest request);

        /// <summary>
        /// The method is GetStatuses but the Action is GetTxStatuses, and clients must send the
        /// latter, because WCF dispatches on the Action string.
        /// </summary>
        [OperationContract(Action = "GetTxStatuses", ReplyAction = "GetTxStatusesResponse")]
        GetTxStatusesResponse GetStatuses(GetTxStatusesRequest request);

        [OperationContract(Action = "GetStatusesByActivityObject", ReplyAction = "GetStatusesByActivityObjectResponse")]
        GetStatusesByActivityObjectResponse GetStatusesByActivityObject(GetStatusesByActivityObjectRequest request);

        [OperationContract(Action = "GetStatusesSettings", ReplyAction = "GetStatusesSettingsResponse")]
        GetStatusesSettingsResponse GetStatusesSettings(GetStatusesSettingsRequest request);

        [OperationContract(Action = "EditActivityObjectValidation", ReplyAction = "EditActivityObjectValidationResponse")]
        EditActivityObjectValidationResponse EditActivityObjectValidation(EditActivityObjectValidationRequest request);

        [OperationContract(Action = "GetActivityObjectStatusesById", ReplyAction = "GetActivityObjectStatusesByIdResponse")]
        GetActivityObjectStatusesByIdResponse GetActivityObjectStatusesById(GetActivityObjectStatusesByIdRequest request);
        
        [OperationContract(Action = "GetAvailableStatuses", ReplyAction = "GetAvailableStatusesResponse")]
        GetAvailableStatusesResponse GetAvailableStatuses(GetAvailableStatusesRequest request);

        /// <summary>
        /// Clients reach this method with the action RemoveActivityObjectStatuses, while its
        /// request and response types use the word Delete. Renaming either side does not rename the
        /// other.
        /// </summary>
        [OperationContract(Action = "RemoveActivityObjectStatuses", ReplyAction = "RemoveActivityObjectStatusesResponse")]
        DeleteActivityObjectStatusesResponse RemoveActivityObjectStatuses(DeleteActivityObjectStatusesRequest request);

        [OperationContract(Action = "GetActivityObjectStatuses", ReplyAction = "GetActivityObjectStatusesResponse")]
        GetActivityObjectStatusesResponse GetActivityObjectStatuses(GetActivityObjectStatusesRequest request);

        [OperationContract(Action = "EditActivityObjectStatuses", ReplyAction = "EditActivityObjectStatusesResponse")]
        EditActivityObjectStatusesResponse EditActivityObjectStatuses(EditActivityObjectStatusesRequest request);

        [OperationContract(Action = "AddActivityObjectStatuses", ReplyAction = "AddActivityObjectStatusesResponse")]
        AddActivityObjectStatusesResponse AddActivityObjectStatuses(AddActivityObjectStatusesRequest request);
    }
}
