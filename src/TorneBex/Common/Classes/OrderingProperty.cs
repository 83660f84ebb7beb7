using System.Linq.Expressions;

namespace TorneBex.Common.Classes
{
    /// <summary>
    /// One key of a multi-key ordering: the key selector and its direction.
    /// </summary>
    public class OrderingProperty<T, TResult>
    {
        public Expression<Func<T, TResult>> OrderBy { get; set; }
        public bool Descending { get; set; }
    }
}
