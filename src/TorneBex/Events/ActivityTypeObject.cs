namespace TorneBex.Events
{
    /// <summary>
    /// Data contract for an activity type, which can name a parent through ParentActivityTypeTag
    /// and ParentActivityTypeName. Nothing here keeps the parent name in step with the parent tag,
    /// or stops a type from naming itself as its parent. Sequence is an int, so a missing value
    /// reads 0, and equal values are not prevented.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class ActivityTypeObject
    {
        /// <summary>
        /// Gets or sets the activity type tag.
        /// </summary>
        /// <value>
        /// The activity type tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityTypeTag { get; set; }
        /// <summary>
        /// Gets or sets the name of the activity type.
        /// </summary>
        /// <value>
        /// The name of the activity type.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityTypeName { get; set; }
        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>
        /// The short description.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ShortDescription { get; set; }
        /// <summary>
        /// Gets or sets the long description.
        /// </summary>
        /// <value>
        /// The long description.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string LongDescription { get; set; }
        /// <summary>
        /// Gets or sets the parent activity type tag.
        /// </summary>
        /// <value>
        /// The parent activity type tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ParentActivityTypeTag { get; set; }
        /// <summary>
        /// Gets or sets the name of the parent activity type.
        /// </summary>
        /// <value>
        /// The name of the parent activity type.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ParentActivityTypeName { get; set; }
        /// <summary>
        /// Gets or sets the sequence.
        /// </summary>
        /// <value>
        /// The sequence.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public int Sequence { get; set; }
    }
}
