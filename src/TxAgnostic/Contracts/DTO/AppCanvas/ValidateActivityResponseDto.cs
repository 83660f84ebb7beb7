namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// What the stored canvas says of an activity that passed validation.
    /// </summary>
    public class ValidateActivityResponseDto
    {
        public string Tag { get; set; }
        public string ActivityTypeTag { get; set; }
        public string ActivityTypeTagChain { get; set; }
        public List<string> ActivityGroupTags { get; set; }
        public string LimitSysEventName { get; set; }
    }
}
