/*
 * The action-code data access declared inside this assembly. Finders take an entity predicate and
 * include paths and return DTO lists; create, update and delete work by id, and delete also by
 * tag.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface IActionCodesDal
    {
        List<ActionCodesDto> FindActions(Expression<Func<ActionCodes, bool>> predicate, params Expression<Func<ActionCodes, object>>[] includes);
        List<ActionCodesDto> FindAllActions(params Expression<Func<ActionCodes, object>>[] includes);
        int? CreateAction(ActionCodesDto newObj);
        bool UpdateAction(ActionCodesDto obj);
        bool DeleteAction(int id);
        bool DeleteAction(string actionTag);
    }
}
