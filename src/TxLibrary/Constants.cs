namespace TxLibrary
{
    public static class Constants
    {
        /// <summary>
        /// The char value of each member is the separator written between positions and values
        /// of a MISMATCH field.
        /// </summary>
        public enum Combiners
        {
            Add = '+',
            Subtract = '-',
            Multiply = '*',
            Divide = '/'
        }

        public enum DataTypes
        {
            String,
            Int,
            Decimal,
            DateTime,
            Time
        }

        public enum DupeCheckResults
        {
            Different,
            ProbablyDifferent,
            ProbablyDuplicate,
            Duplicate
        }
    }
}
