namespace TorneBex.Events
{
    /// <summary>
    /// Data contract describing an activity and its flags. Every flag is a non-nullable bool, so a
    /// flag missing from incoming data reads false, and false cannot be told apart from not sent.
    /// DataContractSerializer writes members alphabetically by name, not in the order declared
    /// here. The flags can therefore be rearranged freely, but renaming any member, including
    /// IsEntitelable, changes its element name. EmitDefaultValue is left at its default, so null
    /// strings and false flags are still written. Nothing here enforces how flags relate to each
    /// other or to the strings. For example, PrepareForActivityTag is not required when
    /// IsPrepareTxn is true, nor LimitSystemEventName when IsLimitBound is true. CreatedActivityTag
    /// and ActivityTypeTag are free-form strings, null when not supplied.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class ActivityObject
    {
        /// <summary>
        /// Gets or sets the created activity tag.
        /// </summary>
        /// <value>
        /// The created activity tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string CreatedActivityTag { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is API.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is API; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsAPI { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is authenticated.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is authenticated; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsAuthenticated { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is super admin.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is super admin; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsSuperAdmin { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is limit bound.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is limit bound; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsLimitBound { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is transaction.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is transaction; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsTransaction { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is limit accrual critical.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is limit accrual critical; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsLimitAccrualCritical { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is entitelable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is entitelable; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsEntitelable { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is fees bound.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fees bound; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsFeesBound { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is Internal.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Internal; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsInternal { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is financial products.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is financial products; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsFinancialProducts { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is prepare transaction.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is prepare transaction; otherwise, <c>false</c>.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public bool IsPrepareTxn { get; set; }
        /// <summary>
        /// Gets or sets the name of the limit system event.
        /// </summary>
        /// <value>
        /// The name of the limit system event.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string LimitSystemEventName { get; set; }
        /// <summary>
        /// Gets or sets the prepare for activity tag.
        /// </summary>
        /// <value>
        /// The prepare for activity tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string PrepareForActivityTag { get; set; }
        /// <summary>
        /// Gets or sets the name of the activity.
        /// </summary>
        /// <value>
        /// The name of the activity.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityName { get; set; }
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
        /// Gets or sets the activity type tag.
        /// </summary>
        /// <value>
        /// The activity type tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityTypeTag { get; set; }
    }
}
