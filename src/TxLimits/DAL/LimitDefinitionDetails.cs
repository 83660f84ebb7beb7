/*
 * Entity row with the text of one limit definition for one LanguageCode: name, short and long
 * descriptions, and short and long prefixes and suffixes, linked through LimitDefinitionId.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class LimitDefinitionDetails : IEntity
    {
        public int Id { get; set; }
        public int LimitDefinitionId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string ShortPrefix { get; set; }
        public string ShortSuffix { get; set; }
        public string LongPrefix { get; set; }
        public string LongSuffix { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual LimitDefinitions LimitDefinition { get; set; }
    }
}
