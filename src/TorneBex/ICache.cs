namespace TorneBex
{
    /// <summary>
    /// Represents Cache Mechanisms that are used by ESB
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        /// Null is zero, so a default-initialised CacheType reads as Null. Later members count up
        /// from it, so Redis is 5.
        /// </summary>
        Null = 0,
        Memory,
        AppFabric,
        AzureTableStorage,
        Disk,
        Redis
    }

    /// <summary>
    /// Represents cache component accross ESB. Using it helps in holding the developers to get use of the various cache mechanism as it gets decided later.
    /// </summary>
    public interface ICache
    {
        /// <summary>
        /// This reports which mechanism backs the instance. Callers use the same Set, Get and
        /// Remove calls whatever the value. The Set overloads differ only in expiry: none, an
        /// absolute time, or a span from now. ResetTimeout replaces the span on an existing key.
        /// </summary>
        CacheType CacheType { get; }

        /// <summary>
        /// Initialise the Cache
        /// </summary>
        void Initialise();

        /// <summary>
        /// Adds a new item to the cache
        /// </summary>
        /// <param name="key">the key of the item</param>
        /// <param name="value">the value of the item</param>
        void Set(string key, object value);

        /// <summary>
        /// Adds a new item to the cache with timeout
        /// </summary>
        /// <param name="key">the key of the item</param>
        /// <param name="value">the value of the item</param>
        /// <param name="expiresAt">specific time to expire on</param>
        void Set(string key, object value, DateTime expiresAt);

        /// <summary>
        /// Adds a new item to the cache with timeout
        /// </summary>
        /// <param name="key">the key of the item</param>
        /// <param name="value">the value of the item</param>
        /// <param name="validFor">timespan to expire after</param>
        void Set(string key, object value, TimeSpan validFor);

        /// <summary>
        /// Gets a value from the cache
        /// </summary>
        /// <param name="key">the value key</param>
        /// <returns>the cache item</returns>
        object Get(string key);

        /// <summary>
        /// Removes item from cache
        /// </summary>
        /// <param name="key">The item key</param>
        void Remove(string key);

        /// <summary>
        /// Checks if an item exists in the cache
        /// </summary>
        /// <param name="key">the item key</param>
        /// <returns>Is the item present in the cache or not</returns>
        bool Exists(string key);

        /// <summary>
        /// Resets the Time Out of an item
        /// </summary>
        /// <param name="key">the item key</param>
        /// <param name="validFor">the new timeout</param>
        void ResetTimeout(string key, TimeSpan validFor);
    }
}
