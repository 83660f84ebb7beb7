/*
 * Declares a composable query plus create, update and delete for procedures. Only creation returns
 * a result, a nullable id.
 */
using System.Linq.Expressions;

namespace TxBRE.DAL.Interfaces
{
    public interface IBREDal
    {
        IQueryable<Procedures> FindProcedures(Expression<Func<Procedures, bool>> predicate, params Expression<Func<Procedures, object>>[] includes);
        int? CreateProcedure(Procedures procedure);
        void UpdateProcedure(Procedures procedure);
        void DeleteProcedure(int id);
    }
}
