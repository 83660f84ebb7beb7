namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// A release of an application version: ExtRefId is the release id its clients send, Methods
    /// the methods it may call (each with its url).
    /// </summary>
    public class AppReleaseDto
    {
        public int ExtRefId { get; set; }
        public string VersionNumber { get; set; }
        public List<MethodDto> Methods { get; set; }
    }
}
