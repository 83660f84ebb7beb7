/*
 * Declares the wrapped WCF message contracts for list and list-item operations: create, update and
 * delete for both lists and items, lookups by id, by one tag or by many tags, paged listing,
 * database-name retrieval and a cache reload. Create requests carry a DTO plus caller identity
 * (UserId, OrgId, ApplicationTag, ChannelTag) and four Order 100 to 103 members. Update requests
 * carry the DTO and those four members but no identity fields or StatusTag. Delete requests carry
 * only an Id, the identity fields and RequestToken. Element names come from the member names, so
 * renaming any field or property changes the message shape clients must send.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic;
using TxAgnostic.Contracts;

namespace TxAgnostic.Contracts;

/// <summary>
/// ListItem and StatusTag are public fields, while the rest are properties. Both kinds serialize as
/// body members, so converting one to the other keeps the wire name as long as the name stays the
/// same.
/// </summary>
[MessageContract(IsWrapped = true)]
public class CreateListItemRequest
{
    [MessageBodyMember()]
    public ListItemsDto ListItem; 

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string StatusTag; 

    /// <summary>
    /// ActivityTag, RequestToken, Context and SessionToken use the fixed Order values 100 to 103,
    /// and the same block appears in every create and update request of this file. The members
    /// without an Order are placed by default ordering rather than by where they are declared.
    /// </summary>
    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }

    /// <summary>
    /// The identity block (UserId, OrgId, ApplicationTag, ChannelTag) has no Order value. It
    /// matches the block in CreateListRequest and both delete requests, so a change here likely
    /// needs the same change there.
    /// </summary>
    [MessageBodyMember]
    public int UserId { get; set; }

    [MessageBodyMember]
    public int OrgId { get; set; }

    [MessageBodyMember]
    public string ApplicationTag { get; set; }

    [MessageBodyMember]
    public string ChannelTag { get; set; }
}

/// <summary>
/// Mirrors CreateListItemRequest member for member, with a ListsDto in place of the ListItemsDto.
/// </summary>
[MessageContract(IsWrapped = true)]
public class CreateListRequest
{
    [MessageBodyMember()]
    public ListsDto List; 

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string StatusTag; 

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }

    [MessageBodyMember]
    public int UserId { get; set; }

    [MessageBodyMember]
    public int OrgId { get; set; }

    [MessageBodyMember]
    public string ApplicationTag { get; set; }

    [MessageBodyMember]
    public string ChannelTag { get; set; }
}

/// <summary>
/// Only Id, the identity block and RequestToken are sent. There is no LanguageCode, ActivityTag,
/// Context or SessionToken here, unlike the create requests.
/// </summary>
[MessageContract(IsWrapped = true)]
public class DeleteListItemRequest
{
    [MessageBodyMember()]
    public int Id { get; set; }

    [MessageBodyMember]
    public int UserId { get; set; }

    [MessageBodyMember]
    public int OrgId { get; set; }

    [MessageBodyMember]
    public string ApplicationTag { get; set; }

    [MessageBodyMember]
    public string ChannelTag { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class DeleteListRequest
{
    [MessageBodyMember()]
    public int Id { get; set; }

    [MessageBodyMember]
    public int UserId { get; set; }

    [MessageBodyMember]
    public int OrgId { get; set; }

    [MessageBodyMember]
    public string ApplicationTag { get; set; }

    [MessageBodyMember]
    public string ChannelTag { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Both paging values are nullable, so a request can omit either one. How a null value is treated
/// is left to the service.
/// </summary>
[MessageContract(IsWrapped = true)]
public class GetAllListsRequest
{
    [MessageBodyMember()]
    public int? PageIndex { get; set; }

    [MessageBodyMember()]
    public int? PageSize { get; set; }

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string ActivityTag { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Carries only the token, language and activity members, with no filter or paging.
/// </summary>
[MessageContract(IsWrapped = true)]
public class GetDbNamesRequest
{
    [MessageBodyMember()]
    public string RequestToken { get; set; }
    [MessageBodyMember()]
    public string LanguageCode { get; set; }
    [MessageBodyMember()]
    public string ActivityTag { get; set; }
}	

/// <summary>
/// Combines a required int Id with optional paging, so paging here applies within the one list the
/// Id selects.
/// </summary>
[MessageContract(IsWrapped = true)]
public class GetListByIdRequest
{
    [MessageBodyMember()]
    public int Id { get; set; }

    [MessageBodyMember()]
    public int? PageIndex { get; set; }

    [MessageBodyMember()]
    public int? PageSize { get; set; }

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class GetListByTagRequest
{
    [MessageBodyMember()]
    public string Tag { get; set; }

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class GetListItemByIdRequest
{
    [MessageBodyMember()]
    public int Id { get; set; }

    [MessageBodyMember()]
    public string LanguageCode { get; set; }
    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Takes several tags in one call, unlike GetListByTagRequest with its single Tag. A null list and
/// an empty list are distinct values in the object model.
/// </summary>
[MessageContract(IsWrapped = true)]
public class GetListsByTagsRequest
{
    [MessageBodyMember()]
    public List<string> Tags { get; set; }

    [MessageBodyMember()]
    public string LanguageCode { get; set; }
		
    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// SessionToken appears here without Context, unlike the update requests that carry both.
/// </summary>
[MessageContract(IsWrapped = true)]
public class ReloadListCacheRequest
{
    [MessageBodyMember()]
    public string LanguageCode { get; set; }
		
    [MessageBodyMember()]
    public string ActivityTag { get; set; }

    [MessageBodyMember()]
    public string SessionToken { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Unlike CreateListItemRequest, LanguageCode is a field here and there is no StatusTag or identity
/// block. A client building both requests cannot reuse one shape.
/// </summary>
[MessageContract(IsWrapped = true)]
public class UpdateListItemRequest
{
    [MessageBodyMember()]
    public ListItemsDto ListItem;

    [MessageBodyMember()]
    public string LanguageCode;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

/// <summary>
/// Same layout as UpdateListItemRequest, with a ListsDto in place of the ListItemsDto.
/// </summary>
[MessageContract(IsWrapped = true)]
public class UpdateListRequest
{
    [MessageBodyMember()]
    public ListsDto List;

    [MessageBodyMember()]
    public string LanguageCode;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}
