/*
 * Wrapped response contracts for app-canvas calls, each pairing a result with an SfmResult. The
 * two-argument constructors set only Result and SFM.
 */
using TxAgnostic.Contracts.DTO.AppCanvas;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
  [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
  public class AppCanvasUpdateResponse
  {
    public AppCanvasUpdateResponse()
    {
    }

    public AppCanvasUpdateResponse(bool res, SfmResult sfm)
    {
      this.SFM = sfm;
      this.Result = res;
    }

    /// <summary>
    /// Name and XmlElement both rename the wire element to AppCanvasUpdateResponseResult; the
    /// XmlElement name only takes effect when the XmlSerializer is in use.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order = 1, Name = "AppCanvasUpdateResponseResult"), XmlElement("AppCanvasUpdateResponseResult")]
    public bool Result;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
    public SfmResult SFM;
    
  }

  [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
  public class GetAppCanvasAppReleaseByIdResponse
  {
    public GetAppCanvasAppReleaseByIdResponse()
    {
    }

    /// <summary>
    /// ApplicationTag, PlatformTag, ChannelTag and AppVersionStatus stay null here and must be
    /// assigned separately.
    /// </summary>
    public GetAppCanvasAppReleaseByIdResponse(AppReleaseDto res, SfmResult sfm)
    {
      this.SFM = sfm;
      this.Result = res;
    }

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 1, Name = "GetAppCanvasAppReleaseByIdResponseResult")]
    public AppReleaseDto Result;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
    public string ApplicationTag;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
    public string PlatformTag;

    /// <summary>
    /// Shares Order 3 with PlatformTag, so the two are ordered alphabetically and ChannelTag is
    /// written before PlatformTag.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order = 3)]
    public string ChannelTag;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 4)]
    public string AppVersionStatus;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 5)]
    public TxAgnostic.Contracts.SfmResult SFM;

  }
}
