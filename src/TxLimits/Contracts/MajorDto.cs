/*
 * Message contract whose body is wrapped in a Major element holding a single MajorTag string.
 */
using System.ServiceModel;

namespace TxLimits.Contracts
{
    [MessageContract(IsWrapped = true, WrapperName = "Major")]
    public class MajorDto
    {
        [MessageBodyMember(Order = 1)]
        public string MajorTag { get; set; }
    }
}
