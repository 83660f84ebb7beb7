/*
 * Declares data access for minor return codes and their details. Finders come in pairs: DTO lists,
 * and IQueryables of entities that callers can compose further. Create and update each have two
 * overloads, linking actions by numeric ids or by tags, and deletion likewise takes an id or a
 * tag.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface IMinorRetCodesDal
    {
        List<MinorRetCodesDto> FindMinors(Expression<Func<MinorRetCodes, bool>> predicate, params Expression<Func<MinorRetCodes, object>>[] includes);
        IQueryable<MinorRetCodes> FindMinorRetCodes(Expression<Func<MinorRetCodes, bool>> predicate, params Expression<Func<MinorRetCodes, object>>[] includes);
        List<MinorRetCodesDto> FindAllMinors(params Expression<Func<MinorRetCodes, object>>[] includes);
        IQueryable<MinorRetCodes> FindAllMinorRetCodes(params Expression<Func<MinorRetCodes, object>>[] includes);
        int? CreateMinor(MinorRetCodesDto newObj, List<int> actionIdsList);
        int? CreateMinor(MinorRetCodesDto newObj, List<string> actionTagsList);
        bool UpdateMinor(MinorRetCodesDto obj, List<int> actionIdsList);
        bool UpdateMinor(MinorRetCodesDto obj, List<string> actionTagsList);
        bool DeleteMinor(int id);
        bool DeleteMinor(string minorTag);
        bool DeleteMinorDetail(int id);
        bool CreateMinorDetail(MinorRetCodeDetailsDto newObj);
    }
}
