/*
 * Records one change of a keyed value from ValueFrom to ValueTo, along with the organisation, the
 * user, an optional application and channel, the object and activity tags, and the ChangeDate. It
 * has no navigation properties, so it points to no other entity.
 */
using System;

namespace TxLimits.DAL;

public class ArchiveStatusTransitions
{
#nullable enable
    public int Id { get; set; }

    public string Context { get; set; }

    public int OrgId { get; set; }

    public int UserId { get; set; }

    public int? ApplicationId { get; set; }

    public int? ChannelId { get; set; }

    public string ObjectTag { get; set; } = null!;

    public string ActivityTag { get; set; } = null!;

    public int KeyId { get; set; }

    public string KeyElement { get; set; }

    public string ValueFrom { get; set; } = null!;

    public string ValueTo { get; set; } = null!;

    public DateTime ChangeDate { get; set; }

    public byte[] RowVersion { get; set; } = null!;
}
