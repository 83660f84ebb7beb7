/*
 * Names the cache backends an ICache implementation reports through its CacheType property.
 */
namespace TorneBex.Cache
{
    public enum CacheType
    {
        Null, Memory, AppFabric, AzureTableStorage, Disk, Redis
    }
}
