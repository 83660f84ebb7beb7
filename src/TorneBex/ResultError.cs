/*
 * A data-contract error entry, written as "code" and then "message".
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    /// <summary>
    /// One entry of IErrorResponse.Errors.
    /// </summary>
    [DataContract]
    public class ResultError
    {
        [DataMember(Name = "code", Order = 1)]
        public string Code { get; set; }

        [DataMember(Name = "message", Order = 2)]
        public string Message { get; set; }
    }
}
