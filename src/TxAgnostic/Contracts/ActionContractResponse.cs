/*
 * Defines the WCF message contracts returned by the action, major, minor and SFM service
 * operations. Each class is a wrapped message with a single body member holding the operation's
 * result: an id, a flag, a DTO, a list, a string or an untyped object. Each class has two
 * constructors. The parameterless one is for deserialization, and the one-argument one lets an
 * operation build its reply in a single expression. Each body member is named twice, through
 * MessageBodyMember for the data-contract path and through XmlElement or XmlArray for the
 * XmlSerializer path. Both names match, so the wire element is the same whichever serializer the
 * service uses.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;


namespace TxAgnostic.Contracts
{
    /// <summary>
    /// IsWrapped = true places the body member inside a wrapper element. By default that wrapper is
    /// named after the message contract type, so renaming this class changes the wire format even
    /// though no name string changes.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class ActionResponse
    {
        /// <summary>
        /// The element is called ActionCodeResult whatever the C# member is named. Clients match on
        /// this string, so it must stay in step with the XmlElement name beside it.
        /// </summary>
        [MessageBodyMember(Name = "ActionCodeResult"), XmlElement("ActionCodeResult")]
        public ActionCodesDto Result;

        /// <summary>
        /// The serializer needs this parameterless constructor to create an instance before it
        /// fills in the body member. Removing it breaks deserialization on the client side.
        /// </summary>
        public ActionResponse() { }

        public ActionResponse(ActionCodesDto res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class AddMinorDetailsResponse
    {
        /// <summary>
        /// A public field and a public property are both valid message body members and go on the
        /// wire the same way. The mix of the two across these classes changes nothing in the XML.
        /// </summary>
        [MessageBodyMember(Name = "AddMinorDetailsResult"), XmlElement("AddMinorDetailsResult")]
        public bool Result;

        public AddMinorDetailsResponse() { }

        public AddMinorDetailsResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class AddMinorToSfmResponse
    {
        /// <summary>
        /// Only the Name strings decide the element, so this class and AddMinorDetailsResponse
        /// differ on the wire only in their wrapper and element names.
        /// </summary>
        [MessageBodyMember(Name = "AddMinorToSfmResult"), XmlElement("AddMinorToSfmResult")]
        public bool Result { get; set; }

        public AddMinorToSfmResponse() { }
        public AddMinorToSfmResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateActionResponse
    {
        /// <summary>
        /// The element is ActionIdResult, not Id. Renaming the property leaves the wire unchanged,
        /// but editing the Name string breaks callers. The nullable int lets the reply carry no id
        /// value.
        /// </summary>
        [MessageBodyMember(Name = "ActionIdResult"), XmlElement("ActionIdResult")]
        public int? Id { get; set; }

        public CreateActionResponse() { }
        public CreateActionResponse(int? res)
        {
            this.Id = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateMajorResponse
    {
        /// <summary>
        /// Unlike the other create replies, this element is MajorId with no Result suffix. Clients
        /// must look for exactly that name.
        /// </summary>
        [MessageBodyMember(Name = "MajorId"), XmlElement("MajorId")]
        public int? Id { get; set; }

        public CreateMajorResponse() { }
        public CreateMajorResponse(int? res)
        {
            this.Id = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateMinorResponse
    {
        /// <summary>
        /// The element MinorIdResult follows the same naming pattern as ActionIdResult and
        /// SfmIdResult.
        /// </summary>
        [MessageBodyMember(Name = "MinorIdResult"), XmlElement("MinorIdResult")]
        public int? Id { get; set; }

        public CreateMinorResponse() { }
        public CreateMinorResponse(int? res)
        {
            this.Id = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateSfmResponse
    {
        [MessageBodyMember(Name = "SfmIdResult"), XmlElement("SfmIdResult")]
        public int? Id { get; set; }

        public CreateSfmResponse() { }
        public CreateSfmResponse(int? res)
        {
            this.Id = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteActionResponse
    {
        [MessageBodyMember(Name = "DeleteActionResult"), XmlElement("DeleteActionResult")]
        public bool Result { get; set; }

        public DeleteActionResponse() { }
        public DeleteActionResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteMajorResponse
    {
        [MessageBodyMember(Name = "DeleteMajorResult"), XmlElement("DeleteMajorResult")]
        public bool Result { get; set; }

        public DeleteMajorResponse() { }
        public DeleteMajorResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteMinorFromSfmResponse
    {
        /// <summary>
        /// DeleteMinorFromSfmResult reports only a bool, so callers learn success or failure and
        /// nothing about the cause.
        /// </summary>
        [MessageBodyMember(Name = "DeleteMinorFromSfmResult"), XmlElement("DeleteMinorFromSfmResult")]
        public bool Result { get; set; }

        public DeleteMinorFromSfmResponse() { }

        public DeleteMinorFromSfmResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteMinorInfoResponse
    {
        
        /// <summary>
        /// DeleteMinorInfoResult is written by both serializers under this exact name, in the same
        /// way as the other delete replies.
        /// </summary>
        [MessageBodyMember(Name = "DeleteMinorInfoResult"), XmlElement("DeleteMinorInfoResult")]
        public bool Result;

        public DeleteMinorInfoResponse() { }

        public DeleteMinorInfoResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteMinorResponse
    {
        [MessageBodyMember(Name = "DeleteMinorResult"), XmlElement("DeleteMinorResult")]
        public bool Result { get; set; }

        public DeleteMinorResponse() { }
        public DeleteMinorResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteSfmResponse
    {
        /// <summary>
        /// This name uses the upper-case SFM spelling. Sibling elements such as SfmIdResult use
        /// Sfm. XML names are case-sensitive, so a client must match each spelling exactly.
        /// </summary>
        [MessageBodyMember(Name = "DeleteSFMResult"), XmlElement("DeleteSFMResult")]
        public bool Result { get; set; }

        public DeleteSfmResponse() { }
        public DeleteSfmResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetActionByIdResponse
    {
        /// <summary>
        /// GetActionByIdResponse carries one ActionCodesDto, as ActionResponse does, but under the
        /// element ActionObjResult. On the wire the two differ only in their names.
        /// </summary>
        [MessageBodyMember(Name = "ActionObjResult"), XmlElement("ActionObjResult")]
        public ActionCodesDto Result;

        public GetActionByIdResponse() { }

        public GetActionByIdResponse(ActionCodesDto res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAllActionsResponse
    {
        /// <summary>
        /// XmlArray makes the XmlSerializer write one container element named ActionsListResult.
        /// Each list entry becomes a child of it, named after the item type because no XmlArrayItem
        /// is given.
        /// </summary>
        [MessageBodyMember(Name = "ActionsListResult"), XmlArray("ActionsListResult")]
        public List<ActionCodesDto> ActionCodes;

        public GetAllActionsResponse() { }

        public GetAllActionsResponse(List<ActionCodesDto> res)
        {
            ActionCodes = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAllMajorsResponse
    {
        /// <summary>
        /// The list is written as a MajorRetCodesListResult container with one child per
        /// MajorRetCodesDto, following the same rule as the actions list.
        /// </summary>
        [MessageBodyMember(Name = "MajorRetCodesListResult"), XmlArray("MajorRetCodesListResult")]
        public List<MajorRetCodesDto> MajorRetCodes;

        public GetAllMajorsResponse() { }

        public GetAllMajorsResponse(List<MajorRetCodesDto> res)
        {
            MajorRetCodes = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAllMinorsResponse
    {
        /// <summary>
        /// MinorRetCodesListResult follows the same container-and-children layout for
        /// MinorRetCodesDto entries.
        /// </summary>
        [MessageBodyMember(Name = "MinorRetCodesListResult"), XmlArray("MinorRetCodesListResult")]
        public List<MinorRetCodesDto> MinorRetCodes;

        public GetAllMinorsResponse() { }

        public GetAllMinorsResponse(List<MinorRetCodesDto> res)
        {
            MinorRetCodes = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAllSfmsResponse
    {
        /// <summary>
        /// Sfms is a property, but it is serialized as an XmlArray in the same way as the
        /// field-based lists above.
        /// </summary>
        [MessageBodyMember(Name = "SfmsListResult"), XmlArray("SfmsListResult")]
        public List<SfmDto> Sfms { get; set; }

        public GetAllSfmsResponse() { }

        public GetAllSfmsResponse(List<SfmDto> res)
        {
            this.Sfms = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetMajorByIdResponse
    {
        /// <summary>
        /// MajorResult is also the element name used by MajorResponse below. The two replies are
        /// told apart only by their wrapper elements.
        /// </summary>
        [MessageBodyMember(Name = "MajorResult"), XmlElement("MajorResult")]
        public MajorRetCodesDto Major;

        public GetMajorByIdResponse() { }

        public GetMajorByIdResponse(MajorRetCodesDto res)
        {
            Major = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetMinorByIdResponse
    {
        /// <summary>
        /// MinorResult is shared in the same way with MinorResponse. Here the member is typed as
        /// MinorRetCodesDto rather than object.
        /// </summary>
        [MessageBodyMember(Name = "MinorResult"), XmlElement("MinorResult")]
        public MinorRetCodesDto MinorRetCodes;

        public GetMinorByIdResponse() { }

        public GetMinorByIdResponse(MinorRetCodesDto res)
        {
            MinorRetCodes = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmBasicInfoResponse
    {
        /// <summary>
        /// The whole GetSfmBasicInfoResponseDto is nested under SfmBasicInfoResult. Its inner
        /// layout comes from that type's own mapping.
        /// </summary>
        [MessageBodyMember(Name = "SfmBasicInfoResult"), XmlElement("SfmBasicInfoResult")]
        public GetSfmBasicInfoResponseDto Result { get; set; }

        public GetSfmBasicInfoResponse() { }

        public GetSfmBasicInfoResponse(GetSfmBasicInfoResponseDto res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmByIdForClientResponse
    {
        /// <summary>
        /// SfmResult is the element name in four replies: this one, GetSfmById, GetSfmByTag and
        /// GetSfmByTagWithParamsList. On the wire they differ only in the wrapper element named
        /// after each class.
        /// </summary>
        [MessageBodyMember(Name = "SfmResult"), XmlElement("SfmResult")]
        public SfmDto Sfm;

        public GetSfmByIdForClientResponse() { }

        public GetSfmByIdForClientResponse(SfmDto res)
        {
            Sfm = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmByIdResponse
    {
        public GetSfmByIdResponse() { }

        public GetSfmByIdResponse(SfmDto res)
        {
            Sfm = res;
        }


        /// <summary>
        /// The position of a member in the class does not affect the message. The attributes alone
        /// decide what is written, so placing the member after the constructors is harmless.
        /// </summary>
        [MessageBodyMember(Name = "SfmResult"), XmlElement("SfmResult")]
        public SfmDto Sfm { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmByTagResponse
    {
        [MessageBodyMember(Name = "SfmResult"), XmlElement("SfmResult")]
        public SfmDto Sfm { get; set; }

        public GetSfmByTagResponse() { }
        public GetSfmByTagResponse(SfmDto res)
        {
            this.Sfm = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmByTagWithParamsListResponse
    {
        [MessageBodyMember(Name = "SfmResult"), XmlElement("SfmResult")]
        public SfmDto Sfm { get; set; }

        public GetSfmByTagWithParamsListResponse() { }
        public GetSfmByTagWithParamsListResponse(SfmDto res)
        {
            this.Sfm = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetSfmXmlByIdResponse
    {
        /// <summary>
        /// A string member is written as element text. Any markup inside the string is escaped, not
        /// nested as child elements, and the receiver gets back the same string.
        /// </summary>
        [MessageBodyMember(Name = "xmlResult"), XmlElement("xmlResult")]
        public string Result;

        public GetSfmXmlByIdResponse() { }

        public GetSfmXmlByIdResponse(string res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class MajorResponse
    {
        /// <summary>
        /// Because the member is typed as object, the serializer gets no type information from the
        /// declaration. Whatever runtime type an operation assigns must be one the configured
        /// serializer can handle, or writing the reply fails.
        /// </summary>
        [MessageBodyMember(Name = "MajorResult"), XmlElement("MajorResult")]
        public object Result;

        public MajorResponse() { }

        public MajorResponse(object res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class MethodsResponse
    {
        /// <summary>
        /// The object typing carries the same requirement as MajorResponse. The value put in
        /// MethodsResult must be a type the serializer knows.
        /// </summary>
        [MessageBodyMember(Name = "MethodsResult"), XmlElement("MethodsResult")]
        public object Result;

        public MethodsResponse() { }

        public MethodsResponse(object res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class MinorResponse
    {
        /// <summary>
        /// MinorResult is typed as object here but as MinorRetCodesDto in GetMinorByIdResponse. The
        /// same element name can therefore carry different shapes depending on the operation.
        /// </summary>
        [MessageBodyMember(Name = "MinorResult"), XmlElement("MinorResult")]
        public object Result;

        public MinorResponse() { }

        public MinorResponse(object res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class RefreshCacheResponse
    {
        /// <summary>
        /// RefreshCacheResult is also typed as object. Compare SfmRefreshCacheResponse below, which
        /// reports a plain bool.
        /// </summary>
        [MessageBodyMember(Name = "RefreshCacheResult"), XmlElement("RefreshCacheResult")]
        public object Result;

        public RefreshCacheResponse() { }

        public RefreshCacheResponse(object res)
        {
            Result = res;
        }
    }
    /// <summary>
    /// IsWrapped = false writes the body member directly into the message body with no surrounding
    /// wrapper element.
    /// </summary>
    [MessageContract(IsWrapped = false, WrapperName = "SfmDto")]
    public class SfmCodeDto
    {
        /// <summary>
        /// Order = 1000 places BehaviorTagResult after any body member with a lower Order in the
        /// same message.
        /// </summary>
        [MessageBodyMember(Order = 1000, Name = "BehaviorTagResult"), XmlElement("BehaviorTagResult")]
        public string BehaviorTag { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class SfmRefreshCacheResponse
    {
        /// <summary>
        /// The bool is named SfmRefreshCacheSuccessIndicatorResult on both serializer paths.
        /// </summary>
        [MessageBodyMember(Name = "SfmRefreshCacheSuccessIndicatorResult"), XmlElement("SfmRefreshCacheSuccessIndicatorResult")]
        public bool Result;

        public SfmRefreshCacheResponse() { }

        public SfmRefreshCacheResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class SfmResponse
    {
        /// <summary>
        /// SFMResult again uses the upper-case spelling, so it does not match an element written as
        /// SfmResult.
        /// </summary>
        [MessageBodyMember(Name = "SFMResult"), XmlElement("SFMResult")]
        public object Result;

        public SfmResponse() { }

        public SfmResponse(object res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class UpdateActionResponse
    {
        /// <summary>
        /// UpdateActionResult and the other Update replies each return a single bool under their
        /// own element name.
        /// </summary>
        [MessageBodyMember(Name = "UpdateActionResult"), XmlElement("UpdateActionResult")]
        public bool Result { get; set; }

        public UpdateActionResponse() { }
        public UpdateActionResponse(bool res)
        {
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class UpdateMajorResponse
    {
        [MessageBodyMember(Name = "UpdateMajorResult"), XmlElement("UpdateMajorResult")]
        public bool Result;

        public UpdateMajorResponse() { }

        public UpdateMajorResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class UpdateMinorResponse
    {
        [MessageBodyMember(Name = "UpdateMinorResult"), XmlElement("UpdateMinorResult")]
        public bool Result;

        public UpdateMinorResponse() { }

        public UpdateMinorResponse(bool res)
        {
            Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class UpdateSfmResponse
    {
        /// <summary>
        /// The element UpdateSfmResult uses the Sfm spelling, not the SFM spelling used by
        /// DeleteSFMResult.
        /// </summary>
        [MessageBodyMember(Name = "UpdateSfmResult"), XmlElement("UpdateSfmResult")]
        public bool Result { get; set; }

        public UpdateSfmResponse() { }

        public UpdateSfmResponse(bool res)
        {
            this.Result = res;
        }
    }
}
