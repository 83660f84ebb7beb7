/*
 * Stores SFMs and keeps a cached copy of all of them, each loaded with its major, minors, actions
 * and their details. FindAllCachedSfms reads that copy from Redis or from a static field,
 * depending on ConfigSettings.IsRedis, and fills it through RefreshCache on a miss. Writes go
 * through private Create, Update, Delete and Commit helpers. These change tracked rows, commit,
 * and reload the cache when refreshCache is true. Minors are resolved to stored rows by id or tag
 * before they are linked.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using TorneBex;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// SFMs over one SfmUnitOfWork. The cached list holds every SFM with its major, minors, actions
    /// and their details: in Redis under SfmsCacheKey when ConfigSettings.IsRedis, else in process.
    /// The tag overloads (the in-process ManageSFM/DeleteSFM) always refresh it.
    /// </summary>
    public class SfmDal : ISfmDal
    {
        /// <summary>
        /// The key the list is stored under when Redis is used.
        /// </summary>
        public const string SfmsCacheKey = "TxAgnostic_Sfms";
        /// <summary>
        /// Static, so the in-process copy is shared by every SfmDal instance in the process.
        /// </summary>
        private static List<Sfm> _cachedSfms;
        /// <summary>
        /// The include paths RefreshCache loads for the cached graph: the major's details, each
        /// minor's details, and the details of each minor's actions.
        /// </summary>
        internal static readonly Expression<Func<Sfm, object>>[] CachedIncludes =
        {
            e => e.MajorRetCodes.MajorRetCodeDetails,
            e => e.MinorRetCodes.First().MinorRetCodeDetails,
            e => e.MinorRetCodes.First().ActionCodes.First().ActionCodeDetails
        };

        private readonly SfmUnitOfWork _unitOfWork = new SfmUnitOfWork();

        public List<Sfm> FindSfms(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes)
        {
            // The query is sorted by Id before it runs.
            return FindSFMs(predicate, includes).OrderBy(e => e.Id).ToList();
        }

        public IQueryable<Sfm> FindSFMs(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes)
        {
            return _unitOfWork.Sfm.Find(predicate, includes);
        }

        public List<Sfm> FindAllSfms(params Expression<Func<Sfm, object>>[] includes)
        {
            return FindAllSFMs(includes).OrderBy(e => e.Id).ToList();
        }

        public IQueryable<Sfm> FindAllSFMs(params Expression<Func<Sfm, object>>[] includes)
        {
            return _unitOfWork.Sfm.FindAll(includes);
        }

        public List<Sfm> FindAllCachedSfms()
        {
            // A null read is a miss: the cache is rebuilt and then read once more from the same
            // store. An empty list is not a miss and is returned as it is.
            var sfms = Service.ConfigSettings.IsRedis ? Services.Cache.Get<List<Sfm>>(SfmsCacheKey) : _cachedSfms;
            if (sfms == null)
            {
                RefreshCache();
                sfms = Service.ConfigSettings.IsRedis ? Services.Cache.Get<List<Sfm>>(SfmsCacheKey) : _cachedSfms;
            }
            return sfms;
        }

        public int? CreateSfm(Sfm newObj, bool refreshCache, List<int> minorsIdsList)
        {
            minorsIdsList ??= new List<int>();
            // Null ids become empty, so the SFM is created with no minors.
            return Create(newObj, refreshCache, _unitOfWork.MinorRetCodes.Find(e => minorsIdsList.Contains(e.Id)));
        }

        public int? CreateSfm(Sfm obj, List<string> minorsTagsList)
        {
            minorsTagsList ??= new List<string>();
            return Create(obj, true, _unitOfWork.MinorRetCodes.Find(e => minorsTagsList.Contains(e.Tag)));
        }

        public bool UpdateSfm(Sfm obj, bool refreshCache, List<int> minorsIdsList)
        {
            // Null or empty ids keep the current minors; any other list replaces them.
            return Update(obj, refreshCache, minorsIdsList?.Count > 0 ? _unitOfWork.MinorRetCodes.Find(e => minorsIdsList.Contains(e.Id)) : null);
        }

        public bool UpdateSfm(Sfm obj, List<string> minorsTagsList)
        {
            // An empty tag list is not turned into null, so it clears every minor; only null keeps
            // them.
            return Update(obj, true, minorsTagsList == null ? null : _unitOfWork.MinorRetCodes.Find(e => minorsTagsList.Contains(e.Tag)));
        }

        public bool DeleteSfm(int id, bool refreshCache)
        {
            return Delete(_unitOfWork.Sfm.FindById(id), refreshCache);
        }

        public bool DeleteSfm(string sfmTag)
        {
            // The tag is matched against Constant, and only the first match is deleted.
            return Delete(_unitOfWork.Sfm.Find(e => e.Constant == sfmTag).FirstOrDefault(), true);
        }

        public bool AddMinorToSfm(SfmDto obj, bool refreshCache, List<int> minorsIdsList)
        {
            var stored = _unitOfWork.Sfm.FindById(obj.Id, e => e.MinorRetCodes);
            if (stored == null)
                return false;

            minorsIdsList ??= new List<int>();
            foreach (var minor in _unitOfWork.MinorRetCodes.Find(e => minorsIdsList.Contains(e.Id)).ToList())
            {
                // A minor the loaded collection already contains is skipped, so repeated ids do
                // not link it twice.
                if (!stored.MinorRetCodes.Contains(minor))
                    stored.MinorRetCodes.Add(minor);
            }
            return Commit(refreshCache);
        }

        public bool RemoveMinorFromSfm(SfmDto obj, bool refreshCache, List<int> minorsIdsList)
        {
            var stored = _unitOfWork.Sfm.FindById(obj.Id, e => e.MinorRetCodes);
            if (stored == null)
                return false;

            minorsIdsList ??= new List<int>();
            // ToList snapshots the matches so the collection can be changed while removing; ids
            // that are not linked are ignored.
            foreach (var minor in stored.MinorRetCodes.Where(e => minorsIdsList.Contains(e.Id)).ToList())
                stored.MinorRetCodes.Remove(minor);
            return Commit(refreshCache);
        }

        public List<Sfm> FindSfmsAsClient(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes)
        {
            // AsNoTracking loads detached copies. This result, and the cache built from it, is not
            // tracked by this unit of work, so edits to it are not saved by Commit.
            return FindSFMs(predicate, includes).AsNoTracking().OrderBy(e => e.Id).ToList();
        }

        /// <summary>
        /// Reloads every SFM from the database into the cache.
        /// </summary>
        public void RefreshCache()
        {
            // The always-true predicate loads every SFM, and the write below replaces the whole
            // cached list.
            var sfms = FindSfmsAsClient(e => true, CachedIncludes);
            if (Service.ConfigSettings.IsRedis)
                Services.Cache.Set(SfmsCacheKey, sfms);
            else
                _cachedSfms = sfms;
        }

        private int? Create(Sfm newObj, bool refreshCache, IQueryable<MinorRetCodes> minors)
        {
            // The major and minors are linked by id, never written through the SFM.
            newObj.MajorRetCodes = null;
            // The minor query runs here, so the new SFM is added already linked to the stored
            // minors it found.
            newObj.MinorRetCodes = minors.ToList();
            int id = _unitOfWork.Sfm.AddWithIdentity(newObj);
            // The cache is refreshed only after the row is added, so the reload includes it.
            if (refreshCache)
                RefreshCache();
            return id;
        }

        private bool Update(Sfm obj, bool refreshCache, IQueryable<MinorRetCodes> minors)
        {
            var stored = _unitOfWork.Sfm.FindById(obj.Id, e => e.MinorRetCodes);
            if (stored == null)
                return false;

            stored.Constant = obj.Constant;
            stored.MajorRetCodeId = obj.MajorRetCodeId;
            stored.BackendId = obj.BackendId;
            stored.BackendTag = obj.BackendTag;
            // A null MethodId keeps the stored one; the four fields above are always overwritten
            // from obj.
            stored.MethodId = obj.MethodId ?? stored.MethodId;
            if (minors != null)
            {
                // Replace rather than merge: all links are cleared and the resolved minors added
                // back.
                stored.MinorRetCodes.Clear();
                foreach (var minor in minors.ToList())
                    stored.MinorRetCodes.Add(minor);
            }
            return Commit(refreshCache);
        }

        private bool Delete(Sfm stored, bool refreshCache)
        {
            if (stored == null)
                return false;

            _unitOfWork.Sfm.Remove(stored);
            return Commit(refreshCache);
        }

        private bool Commit(bool refreshCache)
        {
            // The commit comes first so that RefreshCache reads the saved state.
            _unitOfWork.Commit();
            if (refreshCache)
                RefreshCache();
            return true;
        }
    }
}
