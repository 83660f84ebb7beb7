/*
 * Declares an error-response shape: an array of ResultError entries plus an untyped payload,
 * serialized as errors and data.
 */
using TorneBex.Events;
using System.Runtime.Serialization;

namespace TorneBex
{
    public interface IErrorResponse
    {
        [DataMember(Name = "errors", Order = 2)]
        ResultError[] Errors { get; set; }

        [DataMember(Name = "data", Order = 3)]
        object Data { get; set; }
    }

    public interface IErrorResponse<out T, out TT> : IErrorResponse
    {

    }
}
