/*
 * Maintains the app canvas through one unit of work per instance: applications, activity types,
 * activity groups, methods, their activities, contexts and release-method links. AppCanvasUpdate
 * rebuilds the canvas by clearing it, adding the given lists and committing once. The link methods
 * load a parent by id, attach children, and then commit. Some attach stored rows looked up by the
 * given Ids; others create new join or child rows. Finders return materialised lists, and every
 * write returns true once its commit returns.
 */
using System.Linq.Expressions;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// The app canvas over one AppCanvasUnitOfWork. Each Add/Update call commits; the activities,
    /// activity types and methods passed in need only their Id.
    /// </summary>
    public class AppCanvasDal : IAppCanvasDal
    {
        private readonly AppCanvasUnitOfWork _unitOfWork = new AppCanvasUnitOfWork();

        public bool AppCanvasUpdate(List<Applications> applications, List<ActivityTypes> activityTypes, List<ActivityGroups> activityGroups, List<Methods> methods)
        {
            // Clearing comes first so the given lists replace the canvas rather than add to it.
            _unitOfWork.ClearAppCanvas();
            // Each of the four lists must be non-null, since ForEach is called on it directly; the
            // one commit below saves all the adds.
            applications.ForEach(_unitOfWork.Applications.Add);
            activityTypes.ForEach(_unitOfWork.ActivityTypes.Add);
            activityGroups.ForEach(_unitOfWork.ActivityGroup.Add);
            methods.ForEach(_unitOfWork.Methods.Add);
            _unitOfWork.Commit();
            return true;
        }

        public List<Activities> FindActivities(Expression<Func<Activities, bool>> predicate, params Expression<Func<Activities, object>>[] includes)
        {
            return _unitOfWork.Activities.Find(predicate, includes).ToList();
        }

        public bool AddActivityContexts(int activityId, List<Contexts> contexts)
        {
            // Each context's ActivityId is overwritten with the given id before it is added, so
            // any ActivityId the caller set is ignored.
            contexts.ForEach(c => { c.ActivityId = activityId; _unitOfWork.Contexts.Add(c); });
            _unitOfWork.Commit();
            return true;
        }

        public bool AddMethodActivities(int methodId, List<Activities> activities)
        {
            // Only the Ids of the given activities are used. The stored activities are looked up
            // by them, so the caller's own objects are not added as entities.
            var ids = activities.Select(a => a.Id).ToList();
            // Ids with no stored activity are simply skipped.
            _unitOfWork.Methods.FindById(methodId).Activities.AddRange(_unitOfWork.Activities.Find(a => ids.Contains(a.Id)));
            _unitOfWork.Commit();
            return true;
        }

        public bool AddActivityGroupActivities(int activityGroupId, List<Activities> activities)
        {
            // No lookup happens here. A join row carrying only the activity's Id is created for
            // each given activity, so Ids are not checked against stored activities.
            _unitOfWork.ActivityGroup.FindById(activityGroupId).ActivityGroupActivities.AddRange(activities.Select(a => new ActivityGroupActivities { ActivityId = a.Id }));
            _unitOfWork.Commit();
            return true;
        }

        public bool AddActivityGroupActivityType(int activityGroupId, List<ActivityTypes> activityTypes)
        {
            // As in AddMethodActivities, only the Ids count: stored activity types are reloaded by
            // them and unknown Ids are skipped.
            var ids = activityTypes.Select(t => t.Id).ToList();
            _unitOfWork.ActivityGroup.FindById(activityGroupId).ActivityTypes.AddRange(_unitOfWork.ActivityTypes.Find(t => ids.Contains(t.Id)));
            _unitOfWork.Commit();
            return true;
        }

        public List<ActivityTypes> FindActivityTypes(Expression<Func<ActivityTypes, bool>> predicate, params Expression<Func<ActivityTypes, object>>[] includes)
        {
            return _unitOfWork.ActivityTypes.Find(predicate, includes).ToList();
        }

        public bool UpdateActivityTypeParent(int activityTypeId, int activityTypeParentId)
        {
            // Only the parent id is written; the parent entity itself is not loaded.
            _unitOfWork.ActivityTypes.FindById(activityTypeId).ParentId = activityTypeParentId;
            _unitOfWork.Commit();
            return true;
        }

        public AppReleases FindApplicationReleaseById(int id, params Expression<Func<AppReleases, object>>[] includes)
        {
            return _unitOfWork.AppReleases.FindById(id, includes);
        }

        public AppReleases FindApplicationReleaseByExtRefId(int id, params Expression<Func<AppReleases, object>>[] includes)
        {
            // ExtRefId is matched against the given id. The first match returned is used, and null
            // comes back when none match.
            return _unitOfWork.AppReleases.Find(r => r.ExtRefId == id, includes).FirstOrDefault();
        }

        public List<AppReleases> FindApplicationReleases(Expression<Func<AppReleases, bool>> predicate, params Expression<Func<AppReleases, object>>[] includes)
        {
            return _unitOfWork.AppReleases.Find(predicate, includes).ToList();
        }

        public bool AddAppReleaseMethod(int appReleaseId, int methodId, string url)
        {
            // Each call adds a new link row; no check is made for an existing link between the
            // same release and method.
            _unitOfWork.AppReleaseMethods.Add(new AppReleaseMethods { AppReleaseId = appReleaseId, MethodId = methodId, Url = url });
            _unitOfWork.Commit();
            return true;
        }

        public List<Applications> FindApplications(Expression<Func<Applications, bool>> predicate, params Expression<Func<Applications, object>>[] includes)
        {
            return _unitOfWork.Applications.Find(predicate, includes).ToList();
        }

        public bool AddApplicationActivities(int applicationId, List<Activities> activities)
        {
            // Each activity gets the given ApplicationId and is added as a new row, and one commit
            // saves them all.
            activities.ForEach(a => { a.ApplicationId = applicationId; _unitOfWork.Activities.Add(a); });
            _unitOfWork.Commit();
            return true;
        }

        public List<ActivityGroups> FindActivityGroups(Expression<Func<ActivityGroups, bool>> predicate, params Expression<Func<ActivityGroups, object>>[] includes)
        {
            return _unitOfWork.ActivityGroup.Find(predicate, includes).ToList();
        }

        public List<Contexts> FindContexts(Expression<Func<Contexts, bool>> predicate, params Expression<Func<Contexts, object>>[] includes)
        {
            return _unitOfWork.Contexts.Find(predicate, includes).ToList();
        }

        public List<Methods> FindMethods(Expression<Func<Methods, bool>> predicate, params Expression<Func<Methods, object>>[] includes)
        {
            return _unitOfWork.Methods.Find(predicate, includes).ToList();
        }
    }
}
