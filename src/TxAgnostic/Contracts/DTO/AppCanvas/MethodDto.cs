/*
 * A method given by tag, with the url it is called on.
 */
namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    public class MethodDto
    {
        public string Tag { get; set; }
        public string Url { get; set; }
    }
}
