namespace TxLimits.Service.Entities
{
    /// <summary>
    /// this entity is used to determine then given ClassTag class information. 
    /// i.e. Which ClassDimName is the ClassTag attached to and what is the DimXPath of that ClassDimName? 
    /// Using a given ClassTag, one can determine what class it belongs to and also what is the DimXPath value of that class
    /// </summary>
    public class LimitClass
    {
        /// <summary>
        /// Lookup key; the other three properties describe the class this tag belongs to.
        /// </summary>
        public string ClassTag { get; set; }
        public string ClassDimName { get; set; }
        public string ClassDimXPath { get; set; }
        public string LogicalClassName { get; set; }
    }
}
