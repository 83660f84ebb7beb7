/*
 * One row per recorded change of a keyed value. KeyElement and KeyId name the value on an object,
 * ValueFrom and ValueTo hold it before and after, ChangeDate says when, and the org, user,
 * application, channel and activity fields give the context.
 */
namespace TxAgnostic.DAL
{
    /// <summary>
    /// A recorded change of a status-like value of a row.
    /// </summary>
    public class ArchiveStatusTransitions
    {
        public int Id { get; set; }
        public string ObjectTag { get; set; }
        public string ActivityTag { get; set; }
        public int OrgId { get; set; }
        public int UserId { get; set; }
        public string ApplicationTag { get; set; }
        public string ChannelTag { get; set; }
        public long KeyId { get; set; }
        public string KeyElement { get; set; }
        public string ValueFrom { get; set; }
        public string ValueTo { get; set; }
        public DateTime ChangeDate { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
