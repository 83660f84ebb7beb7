namespace TorneBex.Events
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// One limit's evaluation as carried in SysEvLimitViolated. The property names are the wire
    /// names, so renaming one breaks existing messages. StartOfPeriod and EndOfPeriod carry no BSON
    /// date options, unlike SysEvDate on the events. When stored, they come back from the document
    /// database as UTC, while SysEvDate comes back as local time, so convert both to one kind
    /// before comparing them. BSON dates keep only milliseconds, so finer ticks are lost.
    /// </summary>
    [DataContract]
    public class LimitResult
    {
        /// <summary>
        /// Limit Definition ID.
        /// </summary>
        [DataMember]
        public int LimitDefinitionId { get; set; }

        /// <summary>
        /// Limit Definition Name.
        /// </summary>
        [DataMember]
        public string LimitDefinitionName { get; set; }

        /// <summary>
        /// Limit Definition Description.
        /// </summary>
        [DataMember]
        public string LimitDefinitionDescription { get; set; }

        /// <summary>
        /// Periodicity Tag.
        /// </summary>
        [DataMember]
        public string PeriodicityTag { get; set; }

        /// <summary>
        /// Periodicity Name.
        /// </summary>
        [DataMember]
        public string PeriodicityName { get; set; }

        /// <summary>
        /// Periodicity Description.
        /// </summary>
        [DataMember]
        public string PeriodicityDescription { get; set; }

        /// <summary>
        /// Start of period date.
        /// </summary>
        [DataMember]
        public DateTime StartOfPeriod { get; set; }

        /// <summary>
        /// End of period date.
        /// </summary>
        [DataMember]
        public DateTime EndOfPeriod { get; set; }

        /// <summary>
        /// Node tag.
        /// </summary>
        [DataMember]
        public string NodeTag { get; set; }

        /// <summary>
        /// Class Tag.
        /// </summary>
        [DataMember]
        public string ClassTag { get; set; }

        /// <summary>
        /// Class Description.
        /// </summary>
        [DataMember]
        public string ClassDescription { get; set; }

        /// <summary>
        /// Consumption value.
        /// </summary>
        [DataMember]
        public decimal Consumption { get; set; }

        /// <summary>
        /// Limit value.
        /// </summary>
        [DataMember]
        public decimal LimitValue { get; set; }

        /// <summary>
        /// New value. Value after accrual.
        /// </summary>
        [DataMember]
        public decimal NewValue { get; set; }

        /// <summary>
        /// Violation flag. Indicates if the amount exceeded the limit amount.
        /// </summary>
        [DataMember]
        public bool IsViolation { get; set; }

        /// <summary>
        /// Return code.
        /// </summary>
        [DataMember]
        public int RetCode { get; set; }

        /// <summary>
        /// Return text.
        /// </summary>
        [DataMember]
        public string RetText { get; set; }
    }
}
