/*
 * Three enums name resource display types, scopes and types with explicit values. ResourceScope
 * starts at 1 and ResourceType jumps from 2 to 8, so the values are not contiguous indexes.
 */
using System.Diagnostics.CodeAnalysis;

namespace TorneBex
{
    #region Resource

    public enum ResourceDisplaytype
    {
        Generic = 0,
        Domain = 1,
        Server = 2,
        Share = 3,
        File = 4,
        Group = 5,
        Network = 6,
        Root = 7,
        Sh = 8
    }

    public enum ResourceScope
    {
        Connected = 1,
        GlobalNetwork = 2,
        Remembered = 3,
        Recent = 4,
        Context = 5
    }

    public enum ResourceType
    {
        Any = 0,
        Disk = 1,
        Print = 2,
        Reserved = 8
    }

    #endregion
}
