/*
 * Message contracts for the validation replies, each pairing a result with an SfmResult. Create
 * and update return only an id object and delete returns a ValidationClassResultDto. The lookups
 * return validation classes, class objects or data types, either as a single item or as a list.
 * Two of the replies have the same shape but stay separate types, so each keeps its own wrapper
 * element.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// The IValidation replies: Result first, SFM second, inside one element named after the class.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class GetAllValidationClassesResponse
    {
        /// <summary>
        /// No member here sets a Name, so in every reply the body elements are named Result and
        /// SFM.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<ValidationClassesDto> Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetValidationClassByIdResponse
    {
        /// <summary>
        /// This lookup returns a single ValidationClassesDto, not a list.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ValidationClassesDto Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class CreateValidationClassResponse
    {
        /// <summary>
        /// Create and update both reply with the id of the class, not the whole class.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ValidationClassIdDto Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class UpdateValidationClassResponse
    {
        [MessageBodyMember(Order = 1)]
        public ValidationClassIdDto Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class DeleteValidationClassResponse
    {
        /// <summary>
        /// Delete replies with a ValidationClassResultDto rather than an id.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public ValidationClassResultDto Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetAllDataTypesResponse
    {
        /// <summary>
        /// The data types come back in a list, with the same Result and SFM layout as the class
        /// replies.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<TxDataTypesDto> Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetValidationClassesResponse
    {
        [MessageBodyMember(Order = 1)]
        public List<ValidationClassObjDto> Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class GetApplicationValidationClassesResponse
    {
        /// <summary>
        /// Same shape as GetValidationClassesResponse, but a different wrapper type.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public List<ValidationClassObjDto> Result { get; set; }
        [MessageBodyMember(Order = 2)]
        public SfmResult SFM { get; set; }
    }
}
