/*
 * Creates one TxAgnosticContext in its constructor and builds one Repository for each canvas
 * entity over it, so changes made through any repository are tracked together. Commit writes them
 * all in one save. A repository's AddWithIdentity also saves the whole context. ClearAppCanvas
 * only queues removals, so a caller can clear, add the new canvas and then commit.
 */
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The app canvas repositories over one TxAgnosticContext.
    /// </summary>
    internal class AppCanvasUnitOfWork : IAppCanvasUnitOfWork
    {
        /// <summary>
        /// The one context that every repository shares; its change tracker holds each pending add
        /// and remove until a save.
        /// </summary>
        private readonly TxAgnosticContext _context;

        public AppCanvasUnitOfWork()
        {
            // The context must exist before the repositories, because each one takes it in its
            // constructor.
            _context = new TxAgnosticContext();
            Activities = new Repository<Activities>(_context);
            ActivityDetails = new Repository<ActivityDetails>(_context);
            ActivityGroup = new Repository<ActivityGroups>(_context);
            ActivityGroupDetails = new Repository<ActivityGroupDetails>(_context);
            ActivityTypes = new Repository<ActivityTypes>(_context);
            ActivityTypeDetails = new Repository<ActivityTypeDetails>(_context);
            Applications = new Repository<Applications>(_context);
            ApplicationDetails = new Repository<ApplicationDetails>(_context);
            AppVersions = new Repository<AppVersions>(_context);
            AppVersionDetails = new Repository<AppVersionDetails>(_context);
            Contexts = new Repository<Contexts>(_context);
            Methods = new Repository<Methods>(_context);
            AppReleases = new Repository<AppReleases>(_context);
            AppReleaseMethods = new Repository<AppReleaseMethods>(_context);
        }

        public IRepository<Activities> Activities { get; }
        public IRepository<ActivityDetails> ActivityDetails { get; }
        public IRepository<ActivityGroups> ActivityGroup { get; }
        public IRepository<ActivityGroupDetails> ActivityGroupDetails { get; }
        public IRepository<ActivityTypes> ActivityTypes { get; }
        public IRepository<ActivityTypeDetails> ActivityTypeDetails { get; }
        public IRepository<Applications> Applications { get; }
        public IRepository<ApplicationDetails> ApplicationDetails { get; }
        public IRepository<AppVersions> AppVersions { get; }
        public IRepository<AppVersionDetails> AppVersionDetails { get; }
        public IRepository<Contexts> Contexts { get; }
        public IRepository<Methods> Methods { get; }
        public IRepository<AppReleases> AppReleases { get; }
        public IRepository<AppReleaseMethods> AppReleaseMethods { get; }

        public void Commit()
        {
            // One SaveChanges writes everything queued through any of the repositories. If it
            // fails, the changes stay tracked until the tracker is cleared.
            _context.SaveChanges();
        }

        /// <summary>
        /// Marks every stored application, activity type, activity group and method for removal;
        /// their details, versions, releases, activities and links go with them (cascade). Takes
        /// effect on Commit, so a clear and the new canvas are saved together. What a rolled-back
        /// update left tracked is forgotten first.
        /// </summary>
        public void ClearAppCanvas()
        {
            // Clearing also drops pending adds and removes, so only what is queued after this call
            // reaches Commit.
            _context.ChangeTracker.Clear();
            // ToList runs the query before any Remove is called. No includes are given, so only
            // the root rows are loaded.
            foreach (var application in Applications.FindAll().ToList())
                Applications.Remove(application);
            foreach (var activityType in ActivityTypes.FindAll().ToList())
                ActivityTypes.Remove(activityType);
            foreach (var activityGroup in ActivityGroup.FindAll().ToList())
                ActivityGroup.Remove(activityGroup);
            // Methods are removed on their own; AppReleaseMethods rows refer to both a release and
            // a method.
            foreach (var method in Methods.FindAll().ToList())
                Methods.Remove(method);
        }
    }
}
