namespace TorneBex.Domain
{
    /// <summary>
    /// Marker interface. This interface is inherited by all entities with Int32 Ids
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// This is an Int32 key, matching the int ids taken by IRepository.FindById and returned by
        /// AddWithIdentity.
        /// </summary>
        int Id { get; }
    }

    /// <summary>
    /// Marker interface. This interface is inherited by all entities which represent structures in SQLite
    /// </summary>
    public interface ISQLiteEntity
    {
        /// <summary>
        /// This is a 64-bit key, matching ISQLiteRepository, which uses long ids throughout.
        /// </summary>
        long Id { get; }
    }
}
