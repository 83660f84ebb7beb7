/*
 * Declares data access for major return codes. Finders filter entity rows but return DTOs,
 * CreateMajor returns a nullable id, and deletion works by numeric id or by tag.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface IMajorRetCodesDal
    {
        List<MajorRetCodesDto> FindMajors(Expression<Func<MajorRetCodes, bool>> predicate, params Expression<Func<MajorRetCodes, object>>[] includes);
        List<MajorRetCodesDto> FindAllMajors(params Expression<Func<MajorRetCodes, object>>[] includes);
        int? CreateMajor(MajorRetCodesDto newObj);
        bool UpdateMajor(MajorRetCodesDto obj);
        bool DeleteMajor(int id);
        bool DeleteMajor(string majorTag);
    }
}
