/*
 * Entity row describing one dimension tied to an Activity and Context pair: its tag, XPath, name,
 * data type, optional validation class, whether it is mandatory or reserved, and a default value.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class ActivityDimensions : IEntity
    {
        public int Id { get; set; }
        public string Activity { get; set; }
        public string Context { get; set; }
        public int DimId { get; set; }
        public string DimTag { get; set; }
        public string DimXPath { get; set; }
        public string DimName { get; set; }
        public int TxDataTypeId { get; set; }
        public int? ValidationClassId { get; set; }
        public bool IsMandatory { get; set; }
        public string DefaultValue { get; set; }
        public bool IsReserved { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
