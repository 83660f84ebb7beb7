/*
 * Declares data access for the application canvas: applications, activity types and groups,
 * activities, contexts, methods and application releases. Finders take a LINQ predicate plus
 * include expressions for related entities and return lists, except the two release lookups, which
 * return a single release. Each linking call takes a parent id and the children to attach and
 * reports success as a bool.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    public interface IAppCanvasDal
    {
        /// <summary>
        /// AppCanvasUpdate takes four collections together in one call and returns a single bool
        /// for the whole update.
        /// </summary>
        bool AppCanvasUpdate(List<Applications> applications, List<ActivityTypes> activityTypes, List<ActivityGroups> activityGroups, List<Methods> methods);
        List<Activities> FindActivities(Expression<Func<Activities, bool>> predicate, params Expression<Func<Activities, object>>[] includes);
        bool AddActivityContexts(int activityId, List<Contexts> contexts);
        bool AddMethodActivities(int methodId, List<Activities> activities);
        bool AddActivityGroupActivities(int activityGroupId, List<Activities> activities);
        bool AddActivityGroupActivityType(int activityGroupId, List<ActivityTypes> activityTypes);
        List<ActivityTypes> FindActivityTypes(Expression<Func<ActivityTypes, bool>> predicate, params Expression<Func<ActivityTypes, object>>[] includes);
        bool UpdateActivityTypeParent(int activityTypeId, int activityTypeParentId);
        AppReleases FindApplicationReleaseById(int id, params Expression<Func<AppReleases, object>>[] includes);
        /// <summary>
        /// This lookup has the same return shape as FindApplicationReleaseById, but it matches an
        /// external reference id instead of the primary id.
        /// </summary>
        AppReleases FindApplicationReleaseByExtRefId(int id, params Expression<Func<AppReleases, object>>[] includes);
        List<AppReleases> FindApplicationReleases(Expression<Func<AppReleases, bool>> predicate, params Expression<Func<AppReleases, object>>[] includes);
        /// <summary>
        /// AddAppReleaseMethod links one method to one release by their ids and stores a url with
        /// the link, unlike the other linking calls, which take lists.
        /// </summary>
        bool AddAppReleaseMethod(int appReleaseId, int methodId, string url);
        List<Applications> FindApplications(Expression<Func<Applications, bool>> predicate, params Expression<Func<Applications, object>>[] includes);
        bool AddApplicationActivities(int applicationId, List<Activities> activities);
        List<ActivityGroups> FindActivityGroups(Expression<Func<ActivityGroups, bool>> predicate, params Expression<Func<ActivityGroups, object>>[] includes);
        List<Contexts> FindContexts(Expression<Func<Contexts, bool>> predicate, params Expression<Func<Contexts, object>>[] includes);
        List<Methods> FindMethods(Expression<Func<Methods, bool>> predicate, params Expression<Func<Methods, object>>[] includes);
    }
}
