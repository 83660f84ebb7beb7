/*
 * Wrapped request naming an SFM by Tag with a single Params string and a LanguageCode. Unlike the
 * list variant, it carries no RequestToken.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetSfmByTagWithParamsRequest
  {
    [MessageBodyMemberAttribute]
    public string Tag;

    [MessageBodyMemberAttribute]
    public string Params;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }
  }
}
