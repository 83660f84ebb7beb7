/*
 * Plain class holding a typed string value and an optional ordering position, with no contract
 * attributes.
 */
namespace TxAgnostic.Contracts
{
    public class Parameter
    {
        public string Type { get; set; }
        public string ParameterValue { get; set; }
        public int? Order { get; set; }
    }
}
