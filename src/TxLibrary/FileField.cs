using System.Collections.Generic;

namespace TxLibrary
{
    /// <summary>
    /// One comparison rule: source and destination column lists, how each side's values are
    /// combined, and the data type and precision used to compare them.
    /// </summary>
    public class FileField
    {
        /// <summary>
        /// Fields participating in source calculation
        /// </summary>
        public List<Header> SourceHeaders { get; set; }
        /// <summary>
        /// Fields participating in destination calculation
        /// </summary>
        public List<Header> DestinationHeaders { get; set; }
        /// <summary>
        /// These are fields rather than properties, so serializers that only bind properties leave
        /// them at Add.
        /// </summary>
        public Constants.Combiners SourceCombiner = Constants.Combiners.Add;
        public Constants.Combiners DestinationCombiner = Constants.Combiners.Add;
        public Constants.DataTypes Datatype { get; set; }
        /// <summary>
        /// Precision codes read by the comparer: for dates Y, M, D, h, m, s, ms; for decimals 2, 1,
        /// -1, -2. Any other value means exact equality for decimals and a mismatch for dates.
        /// </summary>
        public string DataTypePrecision { get; set; }
    }
    public class Header
    {
        /// <summary>
        /// Zero-based column index. It is filled from the header row when null, and a value already
        /// set is trusted as is.
        /// </summary>
        public int? RecordPosition { get; set; }
        /// <summary>
        /// Name of the column in the file to build the expression with
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Sequence sent from DST to override it
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// Functoid to be applied on the field
        /// </summary>
        public string FunctoidExpression { get; set; }

    }
    public class ProcessField
    {
        /// <summary>
        /// Fields of Destination Assignment to Rend Function of the specific header
        /// </summary>
        public string FieldValue { get; set; }
        /// <summary>
        /// Functoid to be applied on the field
        /// </summary>
        public string FunctoidExpression { get; set; }
        /// <summary>
        /// Sequence to Rend Functoids for the same header
        /// </summary>
        public int Sequence { get; set; }
    }
    public class MisMatch
    {
        /// <summary>
        /// Fields of MisMatch in the source
        /// </summary>
        public List<MisMatchField> SrcMisMatchFields { get; set; }
        /// <summary>
        /// Fields of MisMatch in the destination
        /// </summary>
        public List<MisMatchField> DstMisMatchFields { get; set; }
        public Constants.Combiners SourceCombiner = Constants.Combiners.Add;
        public Constants.Combiners DestinationCombiner = Constants.Combiners.Add;
    }
    public class MisMatchField
    {
        // Position of the header within the flat row
        public int RecordPosition { get; set; }
        /// <summary>
        /// Name of the column in the file to build the expression with
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Value of MisMatch
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Sequence of MisMatch
        /// </summary>
        public int Sequence { get; set; }
    }
    /// <summary>
    /// ResultCode is MATCH, MISMATCH, MID or MIS. Only the side or sides that were present are set.
    /// </summary>
    public class CompareResult
    {
        public string SourceLine { get; set; }
        public string DestinationLine { get; set; }
        public string ResultCode { get; set; }
        public List<MisMatch> MisMatches { get; set; }
    }
}
