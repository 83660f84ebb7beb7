/*
 * Maps a request's applications, releases, activity types, groups and methods to entities and
 * stores them first. It then adds parents, activities, method, group, context and release-method
 * links, using the Id values found on those same entity objects. All writes share one
 * TransactionScope, so a failure at any step undoes every one. The outcome is a Result flag plus
 * an SFM behavior tag, which is general error unless every step runs.
 */
using System.Transactions;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.Contracts.DTO.AppCanvas;
using TxAgnostic.DAL;

namespace TxAgnostic.Service
{
    /// <summary>
    /// Stores the app canvas sent to this service (or fetched from DorroRio) in place of the one
    /// stored before.
    /// </summary>
    public class AppCanvas : IAppCanvas
    {
        /// <summary>
        /// Replaces the stored canvas in one transaction. A request without applications, or one
        /// that names an unknown activity type or parent, is refused (general error) and the stored
        /// canvas stays.
        /// </summary>
        public AppCanvasUpdateResponse AppCanvasUpdate(AppCanvasUpdateRequest request)
        {
            // Starts as a failure, so an early exit returns SFM_GENERAL_ERROR without further
            // work. That covers no applications, a false return from the store, or an exception.
            var response = new AppCanvasUpdateResponse(false, new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" });
            try
            {
                // Every name goes in under the configured default language, since the request
                // carries one name per item.
                var languageCode = ConfigSettings.DefaultLanguageCode;
                // Flattened once because the releases are needed both for collecting method tags
                // and, after storing, for adding release methods.
                var appReleases = request.Applications.SelectMany(a => a.AppReleases).ToList();
                // A lookup returns an empty sequence for a missing key; Contains lets the later
                // loop skip activities that have no configs.
                var configs = request.Configs.ToLookup(c => c.ActivityTag);
                // Releases are grouped by VersionNumber, so two releases numbered "2.0" end up
                // under one AppVersions entry; each release is mapped by CoreMapper.
                var applications = request.Applications.Select(a => new Applications
                {
                    Tag = a.Tag,
                    ApplicationDetails = { new ApplicationDetails { LanguageCode = languageCode, Name = a.Name } },
                    AppVersions = a.AppReleases.GroupBy(r => r.VersionNumber).Select(v => new AppVersions
                    {
                        VersionNumber = v.Key,
                        AppReleases = v.Select(r => CoreMapper.Instance.Map<AppReleaseDto, AppReleases>(r)).ToList()
                    }).ToList()
                }).ToList();
                var activityTypes = request.ActivityTypes.Select(t => new ActivityTypes
                {
                    Tag = t.Tag,
                    ActivityTypeDetails = { new ActivityTypeDetails { LanguageCode = languageCode, Name = t.Name } }
                }).ToList();
                var activityGroups = request.ActivityGroups.Select(g => new ActivityGroups
                {
                    Tag = g.Tag,
                    ActivityGroupDetails = { new ActivityGroupDetails { LanguageCode = languageCode, Name = g.Name } }
                }).ToList();
                // Method tags come from both the method activities and the release methods. Union
                // drops duplicates, so a tag named in both places yields one Methods entity.
                var methods = request.MethodActivities.SelectMany(m => m.MethodTags)
                    .Union(appReleases.SelectMany(r => r.Methods).Select(m => m.Tag))
                    .Select(tag => new Methods { Tag = tag }).ToList();

                var appCanvasDal = ServiceLocator.Instance.AppCanvasDal;
                // Left without Complete (a throw below), the transaction rolls back.
                using var transaction = new TransactionScope();
                // Everything after this reads Id from these same entity objects, so it relies on
                // the store having filled them in.
                if (applications.Any() && appCanvasDal.AppCanvasUpdate(applications, activityTypes, activityGroups, methods))
                {
                    // Parents are linked only after all types are stored. A ParentTag not present
                    // among the request's types makes First throw, and the whole update is undone.
                    foreach (var activityType in request.ActivityTypes.Where(t => t.ParentTag != null))
                        appCanvasDal.UpdateActivityTypeParent(activityTypes.First(t => t.Tag == activityType.Tag).Id, activityTypes.First(t => t.Tag == activityType.ParentTag).Id);

                    var activities = new List<Activities>();
                    foreach (var application in applications)
                    {
                        // Activities are built per application from the method activities carrying
                        // its ApplicationTag; an unknown ActivityTypeTag makes First throw.
                        var applicationActivities = request.MethodActivities.Where(m => m.ApplicationTag == application.Tag).Select(m => new Activities
                        {
                            Tag = m.Tag,
                            ActivityTypeId = activityTypes.First(t => t.Tag == m.ActivityTypeTag).Id,
                            ActivityTypeTagChain = ActivityTypeTagChain(request.ActivityTypes, m.ActivityTypeTag),
                            LimitSysEvent = m.LimitSysEvent,
                            ActivityDetails = { new ActivityDetails { LanguageCode = languageCode, Name = m.Name } }
                        }).ToList();
                        appCanvasDal.AddApplicationActivities(application.Id, applicationActivities);
                        activities.AddRange(applicationActivities);
                    }

                    // An activity is linked to a method only when a request entry with the same
                    // activity tag and application tag lists that method's tag. The filter reads
                    // a.Application, which must be non-null here, or the lambda throws.
                    foreach (var method in methods)
                        appCanvasDal.AddMethodActivities(method.Id, activities.Where(a => request.MethodActivities.Any(m => m.Tag == a.Tag && m.ApplicationTag == a.Application.Tag && m.MethodTags.Contains(method.Tag))).ToList());

                    foreach (var activityGroup in request.ActivityGroups)
                    {
                        // Group activities are matched by tag across all applications, and group
                        // activity types by tag as well.
                        var activityGroupId = activityGroups.First(g => g.Tag == activityGroup.Tag).Id;
                        appCanvasDal.AddActivityGroupActivities(activityGroupId, activities.Where(a => activityGroup.ActivityTags.Contains(a.Tag)).ToList());
                        appCanvasDal.AddActivityGroupActivityType(activityGroupId, activityTypes.Where(t => activityGroup.ActivityTypeTags.Contains(t.Tag)).ToList());
                    }

                    // Only activities that have at least one config get contexts.
                    foreach (var activity in activities.Where(a => configs.Contains(a.Tag)))
                        appCanvasDal.AddActivityContexts(activity.Id, configs[activity.Tag].Select(c => new Contexts { Tag = c.Context }).ToList());

                    foreach (var appRelease in appReleases)
                    {
                        // The stored release is looked up by ExtRefId to get its Id; each of its
                        // methods is then linked with the method's URL.
                        var appReleaseId = appCanvasDal.FindApplicationReleaseByExtRefId(appRelease.ExtRefId).Id;
                        foreach (var method in appRelease.Methods)
                            appCanvasDal.AddAppReleaseMethod(appReleaseId, methods.First(m => m.Tag == method.Tag).Id, method.Url);
                    }

                    // Result and BehaviorTag change only on this path, and Complete is the last
                    // call in the scope.
                    response.Result = true;
                    response.SFM.BehaviorTag = "SFM_SUCCESS";
                    transaction.Complete();
                }
            }
            catch (Exception ex)
            {
                // The caller sees only the general-error response, not the exception.
                Services.Log.Error("Error in AppCanvasUpdate", null, ex);
            }

            return response;
        }

        /// <summary>
        /// The tags of an activity type and its parents, root first, joined by "|".
        /// </summary>
        private static string ActivityTypeTagChain(List<ActivityTypeDto> activityTypes, string tag)
        {
            // Recurses up the ParentTag chain, root first. For types A (no parent), B (parent A)
            // and C (parent B), tag C gives "A|B|C". A tag missing from the list makes First
            // throw.
            var parentTag = activityTypes.First(t => t.Tag == tag).ParentTag;
            return parentTag == null ? tag : ActivityTypeTagChain(activityTypes, parentTag) + "|" + tag;
        }
    }
}
