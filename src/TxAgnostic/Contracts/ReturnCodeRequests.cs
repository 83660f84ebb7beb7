/*
 * Declares wrapped WCF message contracts for managing majors, minors, actions, minor info and SFM
 * records. This covers creating and deleting each kind, linking minors to an SFM or unlinking
 * them, and paged or by-id reads of actions and majors. Most create and delete requests append the
 * ActivityTag, RequestToken, Context and SessionToken block with Order 100 to 103.
 * AddMinorInfoRequest and DeleteMinorInfoRequest carry no tokens at all, and the two SFM link
 * requests carry only RequestToken. Element names follow the member names exactly, including the
 * differing spellings MinorIds and MinorsIds.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts;

[MessageContract(IsWrapped = true)]
public class AddMinorInfoRequest
{
    /// <summary>
    /// The whole message is this one DTO, with no token or activity members.
    /// </summary>
    [MessageBodyMember()]
    public MinorRetCodeDetailsDto MinorInfoObj; 
}

[MessageContract(IsWrapped = true)]
public class AddMinorToSfmRequest
{
    /// <summary>
    /// The linked SFM is given by SfmId and the minors by MinorIds, both public fields.
    /// DeleteMinorFromSfmRequest uses properties and the spelling MinorsIds, so its element names
    /// differ from this request's.
    /// </summary>
    [MessageBodyMember()]
    public int SfmId; 

    [MessageBodyMember()]
    public List<int> MinorIds;

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class CreateActionRequest
{
    [MessageBodyMember()]
    public ActionCodesDto ActionObj;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class CreateMajorRequest
{
    [MessageBodyMember()]
    public MajorRetCodesDto MajorObj;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class CreateMinorRequest
{
    /// <summary>
    /// The minor DTO travels with ActionIdsList, a list of action ids. A null list and an empty
    /// list stay distinguishable in the object model.
    /// </summary>
    [MessageBodyMember()]
    public MinorRetCodesDto Minor;

    [MessageBodyMember()]
    public List<int> ActionIdsList;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class CreateSfmRequest
{
    [MessageBodyMember()]
    public SfmDto Sfm { get; set; }

    /// <summary>
    /// RefreshCache is a plain bool field, so it is always false unless the caller sets it. The new
    /// SFM's minors come in MinorsIds alongside it.
    /// </summary>
    [MessageBodyMember()]
    public bool RefreshCache;

    [MessageBodyMember()]
    public List<int> MinorsIds;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class DeleteActionRequest
{
    [MessageBodyMember()]
    public int Id;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class DeleteMajorRequest
{   
    [MessageBodyMember()]
    public int Id;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class DeleteMinorFromSfmRequest
{
    [MessageBodyMember()]
    public int SfmId { get; set; }

    [MessageBodyMember()]
    public List<int> MinorsIds { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Only the Id is sent, with no token block, matching AddMinorInfoRequest.
/// </summary>
[MessageContract(IsWrapped = true)]
public class DeleteMinorInfoRequest
{   
    [MessageBodyMember()]
    public int Id;
}

[MessageContract(IsWrapped = true)]
public class DeleteMinorRequest
{
    [MessageBodyMember()]
    public int Id;	

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class DeleteSfmRequest
{
    [MessageBodyMember()]
    public int Id;

    /// <summary>
    /// Same RefreshCache flag as in CreateSfmRequest, defaulting to false when not set.
    /// </summary>
    [MessageBodyMember()]
    public bool RefreshCache;

    [MessageBodyMember(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMember(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMember(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMember(Order = 103)]
    public string SessionToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class GetActionByIdRequest
{
    /// <summary>
    /// Id is a field and the two string members are properties, which is not uniform but does not
    /// change the element names.
    /// </summary>
    [MessageBodyMember()]
    public int Id;

    [MessageBodyMember()]
    public string LanguageCode { get; set; }

    [MessageBodyMember()]
    public string RequestToken { get; set; }
}

/// <summary>
/// Paging values are nullable so a request may leave them unset. GetAllMajorsRequest has the same
/// five members.
/// </summary>
[MessageContract(IsWrapped = true)]
public class GetAllActionsRequest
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

[MessageContract(IsWrapped = true)]
public class GetAllMajorsRequest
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
