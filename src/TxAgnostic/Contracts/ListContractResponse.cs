/*
 * Defines the wrapped WCF replies for list and list-item operations. Each reply pairs a result
 * member at Order 1 with an SfmResult in SFM at Order 2, so the result element always precedes
 * SFM. Most members carry no Name or XmlElement, so their element names are the member names
 * themselves: Result, Lists, List or SFM. The parameterless constructors exist for
 * deserialization, and the two-argument ones set both members at once.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// The wrapper element is named after the class. Inside it, Result and then SFM appear in that
    /// order because of their Order values.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class CreateListResponse
    {
        public CreateListResponse() { }

        public CreateListResponse(int? res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
        /// <summary>
        /// With no Name or XmlElement, the element is called Result. Renaming this field changes
        /// the wire format.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public int? Result;
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateListItemResponse
    {
        public CreateListItemResponse() { }
        public CreateListItemResponse(int? res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
        [MessageBodyMember(Order = 1)]
        public int? Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteListResponse
    {
        /// <summary>
        /// The nullable bool lets a delete reply carry no value at all, as well as true or false.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public bool? Result;
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }

        public DeleteListResponse() { }
        public DeleteListResponse(bool? res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteListItemResponse
    {
        [MessageBodyMember(Order = 1)]
        public bool? Result;
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }

        public DeleteListItemResponse() { }
        public DeleteListItemResponse(bool? res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }

    }

    [MessageContract(IsWrapped = true)]
    public class GetAllListsResponse
    {
        /// <summary>
        /// The element is named Lists after the property. With no XmlArray attribute, the
        /// XmlSerializer still writes the list as a container element holding one child per entry.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<ListsDto> Lists { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
        public GetAllListsResponse() { }

        public GetAllListsResponse(List<ListsDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Lists = res;
        }

    }

    [MessageContract(IsWrapped = true)]
    public class GetDbNamesResponse
    {
        /// <summary>
        /// A plain list of strings, written under the element name List.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<String> List { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
        public GetDbNamesResponse() { }

        public GetDbNamesResponse(List<String> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.List = res;
        }

    }

    [MessageContract(IsWrapped = true)]
    public class GetListByIdResponse
    {
        /// <summary>
        /// Here List holds a single ListsDto, not a collection. The same element name List carries
        /// a collection in GetDbNamesResponse and GetListsByTagsResponse.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ListsDto List { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
        public GetListByIdResponse() { }

        public GetListByIdResponse(ListsDto res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.List = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetListByTagResponse
    {
        [MessageBodyMember(Order = 1)]
        public ListsDto List { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
        public GetListByTagResponse() { }

        public GetListByTagResponse(ListsDto res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.List = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetListItemByIdResponse
    {
        /// <summary>
        /// The property is again named List, but here it holds one ListItemsDto.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ListItemsDto List { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
        public GetListItemByIdResponse() { }

        public GetListItemByIdResponse(ListItemsDto res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.List = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class GetListsByTagsResponse
    {
        [MessageBodyMember(Order = 1)]
        public List<ListsDto> List { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }

        public GetListsByTagsResponse() { }

        public GetListsByTagsResponse(List<ListsDto> res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.List = res;
        }
    }

    [MessageContract(IsWrapped = true)]
    public class ReloadListCacheResponse
    {
        public ReloadListCacheResponse() { }

        public ReloadListCacheResponse(bool res, SfmResult sfm)
        {
            this.Result = res;
            this.SFM = sfm;
        }
        /// <summary>
        /// This is the only reply in this group whose result has an explicit wire name,
        /// ReloadListCacheResult, set for both serializer paths.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "ReloadListCacheResult"), XmlElement("ReloadListCacheResult")]
        public bool Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }


    [MessageContract(IsWrapped = true)]
    public class UpdateListItemResponse
    {
        public UpdateListItemResponse() { }
        public UpdateListItemResponse(bool res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
        /// <summary>
        /// UpdateListItemResponse returns a non-nullable bool, unlike the nullable bool in the
        /// delete replies.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public bool Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }

    }

    [MessageContract(IsWrapped = true)]
    public class UpdateListResponse
    {
        public UpdateListResponse() { }
        public UpdateListResponse(int? res, SfmResult sfm)
        {
            this.SFM = sfm;
            this.Result = res;
        }
        /// <summary>
        /// The update reply carries a nullable int in Result, not a bool, at Order 1 before SFM.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public int? Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }
}
