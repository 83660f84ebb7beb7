/*
 * Reads and writes minor return codes through one unit of work per instance. Finders come in two
 * forms: sorted, mapped DTO lists and the unexecuted queries they are built on. The Create and
 * Update overloads take action ids or tags and turn them into a query of stored action codes. They
 * pass that query to shared private helpers, which link those actions. Single detail rows can also
 * be added or removed on their own, each followed by a commit.
 */
using System.Linq.Expressions;
using TorneBex;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Minor return codes over one SfmUnitOfWork. Details are matched by LanguageCode on update; the
    /// action links are replaced by the given ids or tags (a null list, or an empty id list, leaves them as they are).
    /// </summary>
    public class MinorRetCodesDal : IMinorRetCodesDal
    {
        private readonly SfmUnitOfWork _unitOfWork = new SfmUnitOfWork();

        public List<MinorRetCodesDto> FindMinors(Expression<Func<MinorRetCodes, bool>> predicate, params Expression<Func<MinorRetCodes, object>>[] includes)
        {
            // The query is sorted by Id and run before the entities are mapped to DTOs.
            return CoreMapper.Instance.Map<List<MinorRetCodes>, List<MinorRetCodesDto>>(FindMinorRetCodes(predicate, includes).OrderBy(e => e.Id).ToList());
        }

        public IQueryable<MinorRetCodes> FindMinorRetCodes(Expression<Func<MinorRetCodes, bool>> predicate, params Expression<Func<MinorRetCodes, object>>[] includes)
        {
            return _unitOfWork.MinorRetCodes.Find(predicate, includes);
        }

        public List<MinorRetCodesDto> FindAllMinors(params Expression<Func<MinorRetCodes, object>>[] includes)
        {
            return CoreMapper.Instance.Map<List<MinorRetCodes>, List<MinorRetCodesDto>>(FindAllMinorRetCodes(includes).OrderBy(e => e.Id).ToList());
        }

        public IQueryable<MinorRetCodes> FindAllMinorRetCodes(params Expression<Func<MinorRetCodes, object>>[] includes)
        {
            return _unitOfWork.MinorRetCodes.FindAll(includes);
        }

        public int? CreateMinor(MinorRetCodesDto newObj, List<int> actionIdsList)
        {
            actionIdsList ??= new List<int>();
            // A null list becomes empty, so the new minor gets no actions; ids with no stored
            // action are skipped.
            return Create(newObj, _unitOfWork.ActionCodes.Find(e => actionIdsList.Contains(e.Id)));
        }

        public int? CreateMinor(MinorRetCodesDto newObj, List<string> actionTagsList)
        {
            actionTagsList ??= new List<string>();
            // A null tag list becomes empty, so the minor is created with no actions.
            return Create(newObj, _unitOfWork.ActionCodes.Find(e => actionTagsList.Contains(e.Tag)));
        }

        public bool UpdateMinor(MinorRetCodesDto obj, List<int> actionIdsList)
        {
            // A null or empty id list passes null, which keeps the current actions. Example: []
            // keeps them, while [3] replaces them with action 3 alone.
            return Update(obj, actionIdsList?.Count > 0 ? _unitOfWork.ActionCodes.Find(e => actionIdsList.Contains(e.Id)) : null);
        }

        public bool UpdateMinor(MinorRetCodesDto obj, List<string> actionTagsList)
        {
            // An empty tag list is not turned into null here, so it clears every action link; only
            // a null list keeps them.
            return Update(obj, actionTagsList == null ? null : _unitOfWork.ActionCodes.Find(e => actionTagsList.Contains(e.Tag)));
        }

        public bool DeleteMinor(int id)
        {
            return Delete(_unitOfWork.MinorRetCodes.FindById(id));
        }

        public bool DeleteMinor(string minorTag)
        {
            // Matches on Tag; only the first match is removed.
            return Delete(_unitOfWork.MinorRetCodes.Find(e => e.Tag == minorTag).FirstOrDefault());
        }

        public bool DeleteMinorDetail(int id)
        {
            var stored = _unitOfWork.MinorRetCodeDetails.FindById(id);
            if (stored == null)
                return false;

            // Only this one detail is removed; the parent minor and its other languages stay.
            _unitOfWork.MinorRetCodeDetails.Remove(stored);
            _unitOfWork.Commit();
            return true;
        }

        public bool CreateMinorDetail(MinorRetCodeDetailsDto newObj)
        {
            // No lookup is made beforehand; true is returned once the commit returns.
            _unitOfWork.MinorRetCodeDetails.Add(CoreMapper.Instance.Map<MinorRetCodeDetailsDto, MinorRetCodeDetails>(newObj));
            _unitOfWork.Commit();
            return true;
        }

        private int? Create(MinorRetCodesDto newObj, IQueryable<ActionCodes> actions)
        {
            var minor = CoreMapper.Instance.Map<MinorRetCodesDto, MinorRetCodes>(newObj);
            // The action query runs here, so the minor is added already linked to the stored
            // actions it found.
            minor.ActionCodes = actions.ToList();
            return _unitOfWork.MinorRetCodes.AddWithIdentity(minor);
        }

        private bool Update(MinorRetCodesDto obj, IQueryable<ActionCodes> actions)
        {
            // Actions are loaded with the row so that the Clear below acts on the stored links.
            var stored = _unitOfWork.MinorRetCodes.FindById(obj.Id, e => e.MinorRetCodeDetails, e => e.ActionCodes);
            if (stored == null)
                return false;

            stored.Tag = obj.Tag;
            // A null detail list means details are untouched; stored languages not in the DTO
            // stay.
            foreach (var detail in obj.MinorRetCodeDetails ?? new List<MinorRetCodeDetailsDto>())
            {
                var storedDetail = stored.MinorRetCodeDetails.FirstOrDefault(d => d.LanguageCode == detail.LanguageCode);
                // A language not yet stored becomes a new detail with the DTO's Message and
                // Description.
                if (storedDetail == null)
                    stored.MinorRetCodeDetails.Add(new MinorRetCodeDetails { LanguageCode = detail.LanguageCode, Message = detail.Message, Description = detail.Description });
                else
                {
                    storedDetail.Message = detail.Message;
                    storedDetail.Description = detail.Description;
                }
            }
            if (actions != null)
            {
                // Replace, not merge: all current links are cleared and the resolved actions added
                // back, and the one commit saves both steps.
                stored.ActionCodes.Clear();
                foreach (var action in actions.ToList())
                    stored.ActionCodes.Add(action);
            }
            _unitOfWork.Commit();
            return true;
        }

        private bool Delete(MinorRetCodes stored)
        {
            if (stored == null)
                return false;

            _unitOfWork.MinorRetCodes.Remove(stored);
            _unitOfWork.Commit();
            return true;
        }
    }
}
