/*
 * Message contract whose body is wrapped in a Minor element, holding MinorTag first and then a
 * list of ActionDto, in the sequence fixed by the Order values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic.Contracts;

namespace TxLimits.Contracts
{
    [MessageContract(IsWrapped = true, WrapperName = "Minor")]
    public class MinorDto
    {
        [MessageBodyMember(Order = 1)]
        public string MinorTag { get; set; }
        [MessageBodyMember(Order = 2)]
        public List<ActionDto> Actions { get; set; }

    }
}
