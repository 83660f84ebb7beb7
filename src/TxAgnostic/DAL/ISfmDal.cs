/*
 * Declares data access for Sfm records and their minor return code links. Finders return either
 * lists or composable IQueryables, and FindAllCachedSfms and RefreshCache work with a cache.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface ISfmDal
    {
        List<Sfm> FindSfms(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes);
        IQueryable<Sfm> FindSFMs(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes);
        List<Sfm> FindAllSfms(params Expression<Func<Sfm, object>>[] includes);
        IQueryable<Sfm> FindAllSFMs(params Expression<Func<Sfm, object>>[] includes);
        List<Sfm> FindAllCachedSfms();
        /// <summary>
        /// The id-based create, update, delete and link calls take a refreshCache flag, so callers
        /// choose per call whether the cache is touched. The tag-based overloads have no such flag.
        /// </summary>
        int? CreateSfm(Sfm newObj, bool refreshCache, List<int> minorsIdsList);
        int? CreateSfm(Sfm obj, List<string> minorsTagsList);
        bool UpdateSfm(Sfm obj, bool refreshCache, List<int> minorsIdsList);
        bool UpdateSfm(Sfm obj, List<string> minorsTagsList);
        bool DeleteSfm(int id, bool refreshCache);
        bool DeleteSfm(string sfmTag);
        bool AddMinorToSfm(SfmDto obj, bool refreshCache, List<int> minorsIdsList);
        bool RemoveMinorFromSfm(SfmDto obj, bool refreshCache, List<int> minorsIdsList);
        List<Sfm> FindSfmsAsClient(Expression<Func<Sfm, bool>> predicate, params Expression<Func<Sfm, object>>[] includes);
        void RefreshCache();
    }
}
