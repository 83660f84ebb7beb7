/*
 * Holds a name and descriptions for a limit definition in one language, linked by
 * LimitDefinitionId and LanguageCode.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitDefinitionDetails", Namespace = "http://privifen.com/TxLimits")]
    public class LimitDefinitionDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitDefinitionId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string? ShortDescription { get; set; }
        [DataMember]
        public string LongDescription { get; set; }
        /// <summary>
        /// Without DataMember, RowVersion is left out of the serialized contract and arrives as
        /// null.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public LimitDefinitionsDto? LimitDefinitions { get; set; }
    }
}
