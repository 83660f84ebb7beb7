/*
 * Defines a service contract with one AppCanvasUpdate operation whose request and reply action
 * names are fixed by its attribute.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    [ServiceContractAttribute(Namespace = "http://privifen.com/TxAgnostic")]
    public interface IAppCanvas
    {
        [OperationContractAttribute(Action = "AppCanvasUpdate", ReplyAction = "AppCanvasUpdateResponse")]
        AppCanvasUpdateResponse AppCanvasUpdate(AppCanvasUpdateRequest request);

    }
}
