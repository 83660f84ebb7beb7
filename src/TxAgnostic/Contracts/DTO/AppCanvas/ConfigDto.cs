namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// A context in which an activity may be run.
    /// </summary>
    public class ConfigDto
    {
        public string ActivityTag { get; set; }
        public string Context { get; set; }
    }
}
