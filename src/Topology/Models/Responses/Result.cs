/*
 * Wrapper exposing one PreprocessingResponse; it adds no fields or logic of its own.
 */
namespace Topology.Models.Responses
{
    public class Result
    {
        public PreprocessingResponse PreprocessingResponse { get; set; }
    }
}
