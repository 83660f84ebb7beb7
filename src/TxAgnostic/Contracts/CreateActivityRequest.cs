/*
 * Defines the wrapped WCF replies for activity and status operations. Each reply carries two body
 * members: an operation result (an object, a bool, a single DTO or a list) and an SfmResult in the
 * SFM member. The Order values place the result element before SFM in every message, whatever
 * order the constructors assign them in. Result members carry an explicit wire name for both the
 * data-contract and XmlSerializer paths. SFM has no Name, so its element is simply called SFM.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic.Entities.Status;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// Each reply here is wrapped in an element named after its class. The result comes first
    /// (Order 1) and SFM last (Order 10).
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class AddActivityObjectStatusesResponse
    {
        /// <summary>
        /// The result is typed as object, so the runtime value must be a type the serializer can
        /// write. Its element name is fixed to AddActivityObjectStatusesResult.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "AddActivityObjectStatusesResult"), XmlElement("AddActivityObjectStatusesResult")]
        public object Result;
        /// <summary>
        /// With no Name given, the element takes the member name SFM. Renaming this member
        /// therefore changes the wire format.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public AddActivityObjectStatusesResponse() { }

        /// <summary>
        /// The constructor assigns SFM before Result, but this does not affect the message. The
        /// Order values alone decide element order.
        /// </summary>
        public AddActivityObjectStatusesResponse(object res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class ChangeStatusResponse
    {
        /// <summary>
        /// Here the constructor comes before the members, and the gap in Order values is smaller
        /// than in the other replies.
        /// </summary>
        public ChangeStatusResponse() { }

        public ChangeStatusResponse(bool res, SfmResult sfm)
        {
            this.Result = res;
            this.SFM = sfm;
        }
        /// <summary>
        /// StatusChangeResult is a bool at Order 1, so it still precedes SFM.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "StatusChangeResult"), XmlElement("StatusChangeResult")]
        public bool Result { get; set; }
        /// <summary>
        /// Order 2 here, instead of the 10 used elsewhere, still places SFM after Result. Only the
        /// relative order of the values matters.
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteActivityObjectStatusesResponse
    {
        /// <summary>
        /// This reply has the same two-member shape as the add reply: an untyped result plus SFM.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "DeleteActivityObjectStatusesResult"), XmlElement("DeleteActivityObjectStatusesResult")]
        public object Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public DeleteActivityObjectStatusesResponse() { }

        public DeleteActivityObjectStatusesResponse(object res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class EditActivityObjectStatusesResponse
    {
        [MessageBodyMember(Order = 1, Name = "EditActivityObjectStatusesResult"), XmlElement("EditActivityObjectStatusesResult")]
        public object Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public EditActivityObjectStatusesResponse() { }

        public EditActivityObjectStatusesResponse(object res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class EditActivityObjectValidationResponse
    {
        /// <summary>
        /// Unlike the sibling edit reply, this result is a bool and not an object.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "EditActivityObjectValidationResult"), XmlElement("EditActivityObjectValidationResult")]
        public bool Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public EditActivityObjectValidationResponse() { }

        public EditActivityObjectValidationResponse(bool res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActivityListStatusesResponse
    {
        /// <summary>
        /// XmlArray writes GetActivityListStatusesResult as a container element. Each
        /// ActivityStatuses entry becomes a child element named after its type, because no
        /// XmlArrayItem is given.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetActivityListStatusesResult"), XmlArray("GetActivityListStatusesResult")]
        public List<TxAgnostic.Entities.Status.ActivityStatuses> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetActivityListStatusesResponse() { }

        public GetActivityListStatusesResponse(List<ActivityStatuses> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActivityObjectStatusesByIdResponse
    {
        /// <summary>
        /// A single ActivityObjectStatusesDto is nested under GetActivityObjectStatusesByIdResult
        /// with XmlElement, not as an array.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetActivityObjectStatusesByIdResult"), XmlElement("GetActivityObjectStatusesByIdResult")]
        public ActivityObjectStatusesDto Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetActivityObjectStatusesByIdResponse() { }

        public GetActivityObjectStatusesByIdResponse(ActivityObjectStatusesDto res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActivityObjectStatusesByTagResponse
    {
        /// <summary>
        /// ActivityObjectStatusesByTag is written as one nested element. Its inner layout comes
        /// from that type's own mapping.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetActivityObjectStatusesByTagResult"), XmlElement("GetActivityObjectStatusesByTagResult")]
        public ActivityObjectStatusesByTag Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetActivityObjectStatusesByTagResponse() { }

        public GetActivityObjectStatusesByTagResponse(ActivityObjectStatusesByTag res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActivityObjectStatusesResponse
    {
        /// <summary>
        /// This list of ActivityObjectStatusesDto entries uses the same container-and-children
        /// layout as the other XmlArray results.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetActivityObjectStatusesResult"), XmlArray("GetActivityObjectStatusesResult")]
        public List<ActivityObjectStatusesDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetActivityObjectStatusesResponse() { }

        public GetActivityObjectStatusesResponse(List<ActivityObjectStatusesDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActivityStatusObjectsResponse
    {
        /// <summary>
        /// The result is a list of ObjectsDto. GetObjectsResponse below returns the same element
        /// type under a different name.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetActivityStatusObjectsResult"), XmlArray("GetActivityStatusObjectsResult")]
        public List<ObjectsDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetActivityStatusObjectsResponse() { }

        public GetActivityStatusObjectsResponse(List<ObjectsDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAvailableStatusesResponse
    {
        /// <summary>
        /// StatusObj entries are listed under GetAvailableStatusesResult.
        /// GetStatusDependencyObjectResponse returns a single StatusObj.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetAvailableStatusesResult"), XmlArray("GetAvailableStatusesResult")]
        public List<StatusObj> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetAvailableStatusesResponse() { }

        public GetAvailableStatusesResponse(List<StatusObj> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetObjectsResponse
    {
        [MessageBodyMember(Order = 1, Name = "GetObjectsResult"), XmlArray("GetObjectsResult")]
        public List<ObjectsDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetObjectsResponse() { }

        public GetObjectsResponse(List<ObjectsDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    /// <summary>
    /// This reply also derives from SfmResult, so it is itself an SfmResult as well as carrying a
    /// separate SfmResult in its SFM member.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class GetStatusDependencyObjectResponse : SfmResult
    {
        [MessageBodyMember(Order = 1, Name = "GetStatusDependencyObjectResult"), XmlElement("GetStatusDependencyObjectResult")]
        public StatusObj Result;
        /// <summary>
        /// The SFM member holds its own SfmResult instance, separate from the one this class
        /// inherits from SfmResult. The constructor sets only this member.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetStatusDependencyObjectResponse() { }

        public GetStatusDependencyObjectResponse(StatusObj res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetStatusDetailsResponse
    {
        /// <summary>
        /// GetStatusDetailsResult holds a list of StatusValueDto entries, placed before SFM by
        /// Order.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetStatusDetailsResult"), XmlArray("GetStatusDetailsResult")]
        public List<StatusValueDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetStatusDetailsResponse() { }

        public GetStatusDetailsResponse(List<StatusValueDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetStatusesByActivityObjectResponse
    {
        /// <summary>
        /// StatusesDto entries are listed under GetStatusesByActivityObjectResult.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetStatusesByActivityObjectResult"), XmlArray("GetStatusesByActivityObjectResult")]
        public List<StatusesDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetStatusesByActivityObjectResponse() { }

        public GetStatusesByActivityObjectResponse(List<StatusesDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetStatusesSettingsResponse
    {
        /// <summary>
        /// GetStatusesSettingsResult holds a list of StatusesSettingsDto entries. As in every reply
        /// here, SFM follows at Order 10.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "GetStatusesSettingsResult"), XmlArray("GetStatusesSettingsResult")]
        public List<StatusesSettingsDto> Result;
        [MessageBodyMember(Order = 10)]
        public SfmResult SFM;
        public GetStatusesSettingsResponse() { }

        public GetStatusesSettingsResponse(List<StatusesSettingsDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }
}
