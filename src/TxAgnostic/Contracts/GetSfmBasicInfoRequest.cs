/*
 * Wrapped request carrying an SFM Tag, the request and response XML as outer-XML and namespace
 * strings, a ParamsConfiguration string and a RequestToken. All are public fields in the default
 * alphabetical order.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetSfmBasicInfoRequest
  {
    [MessageBodyMemberAttribute]
    public string Tag;

    [MessageBodyMemberAttribute]
    public string ResponseOuterXml;

    [MessageBodyMemberAttribute]
    public string ResponseXmlNamespace;

    [MessageBodyMemberAttribute]
    public string RequestXmlNamespace;

    [MessageBodyMemberAttribute]
    public string RequestOuterXml;

    [MessageBodyMemberAttribute]
    public string ParamsConfiguration;

    [MessageBodyMemberAttribute]
    public string RequestToken;
  }
}
