/*
 * Wraps one DbSet of a shared DbContext and returns queries as IQueryable, so callers can add more
 * to a query before it runs. Every query method passes its include lambdas through Include, which
 * turns each one into a dotted path with IncludePath. The paged methods order the query first and
 * then pass it to Page. Add and Remove only track changes for a later save, while AddWithIdentity
 * saves at once so it can read the generated key.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using TorneBex.Common.Classes;
using TorneBex.Interfaces;

namespace TorneBex
{
    /// <summary>
    /// Generic EF Core repository behind the units of work. Includes may be written in the EF6
    /// style (e => e.Items.First().Tags); they are turned into dotted include paths.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        private readonly DbContext _context;
        private readonly DbSet<T> _set;

        public Repository(DbContext context)
        {
            _context = context;
            _set = context.Set<T>();
        }

        public IQueryable<T> FindAll(params Expression<Func<T, object>>[] includes)
        {
            return Include(_set, includes);
        }

        public T FindById(int id, params Expression<Func<T, object>>[] includes)
        {
            // Only the first primary key property is used, and it is read as an int; EF.Property
            // lets the query refer to that property by its name.
            var key = _context.Model.FindEntityType(typeof(T)).FindPrimaryKey().Properties[0].Name;
            return Include(_set, includes).FirstOrDefault(e => EF.Property<int>(e, key) == id);
        }

        public IQueryable<T> Find(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes)
        {
            return Include(_set, includes).Where(predicate);
        }

        public IQueryable<T> FindPaged<TResult>(Expression<Func<T, bool>> predicate, Expression<Func<T, TResult>> orderBy,
            int? pageIndex, int? pageSize, params Expression<Func<T, object>>[] includes)
        {
            // The query is ordered before it is paged, so Skip and Take work on a fixed order.
            return Page(Find(predicate, includes).OrderBy(orderBy), pageIndex, pageSize);
        }

        public IQueryable<T> FindPaged<TResult>(Expression<Func<T, bool>> predicate, List<OrderingProperty<T, TResult>> orderByList,
            int? pageIndex, int? pageSize, params Expression<Func<T, object>>[] includes)
        {
            var query = Find(predicate, includes);
            IOrderedQueryable<T> ordered = null;
            // A null list means no ordering at all; the first entry starts the order with OrderBy
            // and each later entry adds a ThenBy.
            foreach (var p in orderByList ?? new List<OrderingProperty<T, TResult>>())
            {
                ordered = ordered == null
                    ? (p.Descending ? query.OrderByDescending(p.OrderBy) : query.OrderBy(p.OrderBy))
                    : (p.Descending ? ordered.ThenByDescending(p.OrderBy) : ordered.ThenBy(p.OrderBy));
            }
            // If no ordering was given, the unordered query is paged as it is.
            return Page(ordered ?? query, pageIndex, pageSize);
        }

        public void Add(T newEntity)
        {
            _set.Add(newEntity);
        }

        public int AddWithIdentity(T newEntity)
        {
            _set.Add(newEntity);
            // The generated key is only known after saving. This SaveChanges also writes any other
            // changes pending on the shared context.
            _context.SaveChanges();
            var key = _context.Model.FindEntityType(typeof(T)).FindPrimaryKey().Properties[0];
            return Convert.ToInt32(_context.Entry(newEntity).Property(key.Name).CurrentValue);
        }

        public void Remove(T entity)
        {
            _set.Remove(entity);
        }

        private static IQueryable<T> Page(IQueryable<T> query, int? pageIndex, int? pageSize)
        {
            // Paging happens only when both values are set, and the index starts at zero:
            // pageIndex 2 with pageSize 10 skips 20 rows and takes 10.
            if (pageIndex.HasValue && pageSize.HasValue)
                query = query.Skip(pageIndex.Value * pageSize.Value).Take(pageSize.Value);
            return query;
        }

        private static IQueryable<T> Include(IQueryable<T> query, Expression<Func<T, object>>[] includes)
        {
            // A null includes array counts as empty.
            foreach (var include in includes ?? Array.Empty<Expression<Func<T, object>>>())
                query = query.Include(IncludePath(include.Body));
            return query;
        }

        /// <summary>
        /// e.A.First().B => "A.B".
        /// </summary>
        private static string IncludePath(Expression body)
        {
            // For e => e.Items.First().Tags, the member Tags sits on the First call, whose
            // Arguments[0] is e.Items, which gives "Items". The result is "Items.Tags".
            switch (body)
            {
                // Removes conversions such as the cast of the body to object.
                case UnaryExpression unary:
                    return IncludePath(unary.Operand);
                case MemberExpression member when member.Expression is ParameterExpression:
                    return member.Member.Name;
                case MemberExpression member:
                    return IncludePath(member.Expression) + "." + member.Member.Name;
                case MethodCallExpression call:
                    // Arguments[0] is the source of an extension call like First.
                    return IncludePath(call.Arguments[0]);
                default:
                    // Any other shape fails here, including a lambda that returns only its
                    // parameter, e => e.
                    throw new ArgumentException("Unsupported include expression: " + body);
            }
        }
    }
}
