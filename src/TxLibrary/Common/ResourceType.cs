/*
 * Declares three enums for a resource: its display type, its scope and its type.
 */
namespace TxLibrary.Common
{
    public enum ResourceDisplaytype
    {
        Generic,
        Domain,
        Server,
        Share,
        File,
        Group,
        Network,
        Root,
        Sh
    }

    public enum ResourceScope
    {
        /// <summary>
        /// Starting at 1 sets the rest: GlobalNetwork is 2, Remembered 3, Recent 4 and Context 5.
        /// Because no member has the value 0, default(ResourceScope) matches none of them.
        /// </summary>
        Connected = 1,
        GlobalNetwork,
        Remembered,
        Recent,
        Context
    }

    public enum ResourceType
    {
        Any = 0,
        Disk = 1,
        Print = 2,
        Reserved = 8,
    }
}
