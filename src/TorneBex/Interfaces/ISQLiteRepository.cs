using System;
using System.Linq;
using System.Linq.Expressions;
using TorneBex.Common.Classes;
using TorneBex.Domain;

namespace TorneBex.Interfaces
{
    /// <summary>
    /// Provides generic repository for use in data access operations with SQLite.
    /// </summary>
    /// <typeparam name="T">The type of the specif entity on which to perform the actions.</typeparam>
    public interface ISQLiteRepository<T> where T : class
    {
        /// <summary>
        /// Finds all of the items in the underlying repository.
        /// </summary>
        /// <param name="includes">Optional include parameters, for related or nested entities.</param>
        /// <returns>A list of items in the repository.</returns>
        IQueryable<T> FindAll(params Expression<Func<T, object>>[] includes);

        /// <summary>
        /// Gets a specific item from the underlying repository.
        /// </summary>
        /// <param name="id">The id of the item to get.</param>
        /// <param name="includes">Optional include parameters, for related or nested entities.</param>
        /// <returns>The item with the specified id. Null if no item with the specified Id is found in the repository.</returns>
        T FindById(long id, params Expression<Func<T, object>>[] includes);

        /// <summary>
        /// Finds a specific set of items in the underlying repository based on the specified predicate.
        /// </summary>
        /// <param name="predicate">The condition used to find the desired index.</param>
        /// <param name="includes">Optional include parameters, for related or nested entities.</param>
        /// <returns>A collection of items matching the specified predicate.</returns>
        IQueryable<T> Find(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes);

        /// <summary>
        /// Finds a specific set of items in the underlying repository, using the paging mechanism.
        /// </summary>
        /// <typeparam name="TResult">The type of the result ordering field.</typeparam>
        /// <param name="predicate">The condition used to find the desired index.</param>
        /// <param name="orderBy">An expression defining the order for the returned items.</param>
        /// <param name="pageIndex">The zero based page index to retrieve</param>
        /// <param name="pageSize">Size of the page</param>
        /// <param name="includes">Optional include parameters, for related or nested entities.</param>
        /// <returns>A collection of items matching the specified predicate, using the paging mechanism.</returns>
        IQueryable<T> FindPaged<TResult>(Expression<Func<T, bool>> predicate,
                                                Expression<Func<T, TResult>> orderBy,
                                                int? pageIndex, int? pageSize,
                                                params Expression<Func<T, object>>[] includes);

        /// <summary>
        /// Finds a specific set of items in the underlying repository, using the paging mechanism.
        /// </summary>
        /// <typeparam name="TResult">The type of the result ordering field.</typeparam>
        /// <param name="predicate">The condition used to find the desired index.</param>
        /// <param name="orderByList">A list of ordering properties defining the order for the returned items.</param>
        /// <param name="pageIndex">The zero based page index to retrieve</param>
        /// <param name="pageSize">Size of the page</param>
        /// <param name="includes">Optional include parameters, for related or nested entities.</param>
        /// <returns>A collection of items matching the specified predicate, using the paging mechanism.</returns>
        IQueryable<T> FindPaged<TResult>(Expression<Func<T, bool>> predicate,
                                                List<OrderingProperty<T, TResult>> orderByList,
                                                int? pageIndex, int? pageSize,
                                                params Expression<Func<T, object>>[] includes);

        /// <summary>
        /// Creates a new copy of the specified entity in the underlying repository.
        /// </summary>
        /// <param name="newEntity">The new entity to add to.</param>
        void Add(T newEntity);

        /// <summary>
        /// Creates a new copy of the specified entity in the underlying repository and returns the newly created identity.
        /// </summary>
        /// <param name="newEntity">The new entity to add.</param>
        /// <returns>The identity of the newly created entity.</returns>
        long AddWithIdentity(T newEntity);

        /// <summary>
        /// Removes an existing entity from the underlying repository.
        /// </summary>
        /// <param name="entity">The entity to remove.</param>
        void Remove(T entity);
    }
}
