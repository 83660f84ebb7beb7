/*
 * Declares data access for objects, statuses, activity object statuses and archived status
 * transitions. Most finders filter entity rows with a LINQ predicate and return DTOs, while the
 * NoMapping and Get variants return the entities themselves. Objects are created from a DTO,
 * returning a nullable id, and are deleted by tag. Activity object statuses are deleted either by
 * id or by activity tag, context and scenario tag.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface IStatusesDal
    {
        //NEW VERSION
        bool CreateArchiveStatusTransitionsNoMapping(ArchiveStatusTransitions obj);
        List<ActivityObjectStatuses> FindActivityObjectStatusesNoMapping(Expression<Func<ActivityObjectStatuses, bool>> predicate, params Expression<Func<ActivityObjectStatuses, object>>[] includes);

        //NEW AUTHORIZATION VERSION
        List<ActivityObjectStatusesDto> FindAllActivityObjectStatuses(params Expression<Func<ActivityObjectStatuses, object>>[] includes);
        ActivityObjectStatusesDto FindActivityObjectStatusesById(int id, params Expression<Func<ActivityObjectStatuses, object>>[] includes);
        List<ActivityObjectStatusesDto> FindActivityObjectStatuses(Expression<Func<ActivityObjectStatuses, bool>> predicate, params Expression<Func<ActivityObjectStatuses, object>>[] includes);
        List<StatusesDto> FindAllStatuses(params Expression<Func<Statuses, object>>[] includes);

        bool AddActivityObjectStatuses(ActivityObjectStatusesDto newObj);

        List<StatusesDto> FindStatuses(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes);
        List<ObjectsDto> FindObjects(Expression<Func<Objects, bool>> predicate, params Expression<Func<Objects, object>>[] includes);
        List<ObjectsDto> FindAllObjects(params Expression<Func<Objects, object>>[] includes);

        bool UpdateActivityObjectStatuses(ActivityObjectStatusesDto obj);
        bool DeleteActivityObjectStatuses(int id);

        bool CreateArchiveStatusTransitions(ArchiveStatusTransitionsDto newObj);

        int? CreateObject(ObjectsDto newObj);
        bool UpdateObject(ObjectsDto obj);
        bool DeleteObject(string objectTag);

        bool UpdateStatuses(List<StatusesDto> obj, string objectTag = null);
        bool DeleteStatus(int id);

        /// <summary>
        /// ManageActivityObjectStatuses returns success as a bool and also sets isUpdate as a
        /// second output, so the caller gets two results from one call.
        /// </summary>
        bool ManageActivityObjectStatuses(Entities.Status.ManageStatuses.ManageActivityValidStatusesReq obj, out bool isUpdate);
        bool DeleteActivityObjectStatuses(string activityTag, string context, string scenarioTag);

        List<Statuses> GetStatuses(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes);
        List<Objects> GetObjects(Expression<Func<Objects, bool>> predicate, params Expression<Func<Objects, object>>[] includes);

        List<Statuses> FindStatusesNoMapping(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes);
    }
}
