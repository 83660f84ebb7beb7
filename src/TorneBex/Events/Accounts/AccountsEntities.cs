using System.Runtime.Serialization;

namespace TorneBex.Events.Accounts.Entities
{
    /// <summary>
    /// A party taking part in a settlement run.
    /// </summary>
    [DataContract]
    public class Actor
    {
        [DataMember]
        public int OrgId { get; set; }

        [DataMember]
        public string OrgName { get; set; }

        [DataMember]
        public string RoleTag { get; set; }
    }

    /// <summary>
    /// A transfer from one account to another ordered by a settlement run.
    /// </summary>
    [DataContract]
    public class SettlementInstruction
    {
        [DataMember]
        public string InstructionId { get; set; }

        [DataMember]
        public string DebitAccount { get; set; }

        [DataMember]
        public string CreditAccount { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }
    }

    /// <summary>
    /// An amount to be collected from an actor.
    /// </summary>
    [DataContract]
    public class CollectionAdvice
    {
        [DataMember]
        public int OrgId { get; set; }

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }
    }

    [DataContract]
    public class SuccessfulSettlementInstruction : SettlementInstruction
    {
        [DataMember]
        public string TransactionReference { get; set; }
    }

    [DataContract]
    public class FailedSettlementInstruction : SettlementInstruction
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
