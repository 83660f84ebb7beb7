/*
 * Unwrapped response pairing a list of evaluation results with an SfmResult; because IsWrapped is
 * false, both members sit directly in the body with no enclosing element.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
  public class EvaluateExpressionResponse
  {
    public EvaluateExpressionResponse()
    {
    }

    public EvaluateExpressionResponse(List<EvaluationResultDto> res, SfmResult sfm)
    {
      this.Result = res;
      this.SFM = sfm;
    }

    /// <summary>
    /// Written as EvaluateExpressionResult; with the default Order of 0 it comes before SFM (Order
    /// 2).
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Name = "EvaluateExpressionResult")]
    public List<EvaluationResultDto> Result;

    [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
    public SfmResult SFM { get; set; }
  }

}
