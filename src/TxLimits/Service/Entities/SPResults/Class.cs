/*
 * Result shape for one class: its tag, dimension name and XPath, and its name and description.
 */
namespace TxLimits.Service.Entities.SPResults
{
    public class Class
    {
        public string ClassTag { get; set; }
        public string ClassDimName { get; set; }
        public string ClassDimXPath { get; set; }
        public string ClassName { get; set; }
        public string ClassDescription { get; set; }
    }
}
