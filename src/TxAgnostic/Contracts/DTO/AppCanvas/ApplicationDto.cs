namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// An application of the canvas with its releases; its activities are the MethodActivities
    /// that carry its tag.
    /// </summary>
    public class ApplicationDto
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public List<AppReleaseDto> AppReleases { get; set; }
    }
}
