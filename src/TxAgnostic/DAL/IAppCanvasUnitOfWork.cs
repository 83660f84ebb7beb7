/*
 * Exposes one generic repository per application canvas table. Each repository offers finders, Add
 * and Remove, and persisting the changes made through them is left to the single Commit.
 * ClearAppCanvas is a separate parameterless operation on the same set.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    public interface IAppCanvasUnitOfWork
    {
        IRepository<Activities> Activities { get; }
        IRepository<ActivityDetails> ActivityDetails { get; }
        IRepository<ActivityGroups> ActivityGroup { get; }
        IRepository<ActivityGroupDetails> ActivityGroupDetails { get; }
        IRepository<ActivityTypes> ActivityTypes { get; }
        IRepository<ActivityTypeDetails> ActivityTypeDetails { get; }
        IRepository<Applications> Applications { get; }
        IRepository<ApplicationDetails> ApplicationDetails { get; }
        IRepository<AppVersions> AppVersions { get; }
        IRepository<AppVersionDetails> AppVersionDetails { get; }
        IRepository<Contexts> Contexts { get; }
        IRepository<Methods> Methods { get; }
        IRepository<AppReleases> AppReleases { get; }
        IRepository<AppReleaseMethods> AppReleaseMethods { get; }
        void Commit();
        void ClearAppCanvas();
    }
}
