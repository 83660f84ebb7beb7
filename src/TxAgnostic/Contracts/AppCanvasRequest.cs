/*
 * Defines four wrapped WCF message contracts for app-canvas calls: a bulk update carrying five DTO
 * lists, a release lookup by id, an activity check carrying a raw payload string, and an
 * expression evaluation over a payload. Each contract's body members become child elements of one
 * wrapper element.
 */
using System.ServiceModel;
using System.Collections.Generic;
using TxAgnostic.Contracts.DTO.AppCanvas;

namespace TxAgnostic.Contracts;

/// <summary>
/// Order 1 to 5 fixes the wire sequence as Applications, ActivityTypes, MethodActivities,
/// ActivityGroups, Configs. Reordering the properties in code leaves the layout unchanged, but
/// renumbering them changes it for every client.
/// </summary>
[MessageContract(IsWrapped = true)]
public class AppCanvasUpdateRequest
{
	[MessageBodyMember(Order = 1)]
	public List<ApplicationDto> Applications { get; set; }

	[MessageBodyMember(Order = 2)]
	public List<ActivityTypeDto> ActivityTypes { get; set; }

	[MessageBodyMember(Order = 3)]
	public List<MethodActivityDto> MethodActivities { get; set; }

	[MessageBodyMember(Order = 4)]
	public List<ActivityGroupDto> ActivityGroups { get; set; }

	[MessageBodyMember(Order = 5)]
	public List<ConfigDto> Configs { get; set; }
}

[MessageContract(IsWrapped = true)]
public class GetAppCanvasAppReleaseByIdRequest
{
	[MessageBodyMember]
	public int Id { get; set; }

	[MessageBodyMember]
	public string LanguageCode { get; set; }

	[MessageBodyMember]
	public string ActivityTag { get; set; }
}

[MessageContract(IsWrapped = true)]
public class ValidateAppCanvasActivityRequest
{
	[MessageBodyMember]
	public string LanguageCode { get; set; }

	[MessageBodyMember]
	public string MethodTag { get; set; }

	[MessageBodyMember]
	public string ActivityTag { get; set; }

	[MessageBodyMember]
	public string ActivityContext { get; set; }

	[MessageBodyMember]
	public string Payload { get; set; }

	/// <summary>
	/// Nullable, so a caller can leave the release unset, which a plain int could not express.
	/// </summary>
	[MessageBodyMember]
	public int? AppReleaseId { get; set; }

	[MessageBodyMember]
	public string RequestToken { get; set; }
}

[MessageContract(IsWrapped = true)]
public class EvaluateExpressionRequest
{
	[MessageBodyMember]
	public string Payload { get; set; }

	[MessageBodyMember]
	public string ExpressionGroupTag { get; set; }

	/// <summary>
	/// Sent together with Payload and ExpressionGroupTag in one wrapper; IsJson is a plain bool, so
	/// it can never be absent in the object model.
	/// </summary>
	[MessageBodyMember]
	public List<string> Indexes { get; set; }

	[MessageBodyMember]
	public bool IsJson { get; set; }
}
