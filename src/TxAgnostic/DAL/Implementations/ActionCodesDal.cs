/*
 * Reads and writes action codes through a unit of work that each instance creates and keeps, so
 * every call on one instance shares its tracked state. Finders sort entities by Id and map them to
 * DTOs with CoreMapper. Create maps the DTO back and returns the new identity. Update loads the
 * stored row with its details and merges the DTO into it before committing. Both delete overloads
 * resolve a row, then share one remove-and-commit path that returns false when nothing matched.
 */
using System.Linq.Expressions;
using TorneBex;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Actions over one SfmUnitOfWork, read and written as DTOs. Details are matched by LanguageCode
    /// on update: a known language is rewritten, a new one added.
    /// </summary>
    public class ActionCodesDal : IActionCodesDal
    {
        private readonly SfmUnitOfWork _unitOfWork = new SfmUnitOfWork();

        public List<ActionCodesDto> FindActions(Expression<Func<ActionCodes, bool>> predicate, params Expression<Func<ActionCodes, object>>[] includes)
        {
            // The sort runs before mapping, so the DTO list keeps ascending Id order.
            return CoreMapper.Instance.Map<List<ActionCodes>, List<ActionCodesDto>>(_unitOfWork.ActionCodes.Find(predicate, includes).OrderBy(e => e.Id).ToList());
        }

        public List<ActionCodesDto> FindAllActions(params Expression<Func<ActionCodes, object>>[] includes)
        {
            return CoreMapper.Instance.Map<List<ActionCodes>, List<ActionCodesDto>>(_unitOfWork.ActionCodes.FindAll(includes).OrderBy(e => e.Id).ToList());
        }

        public int? CreateAction(ActionCodesDto newObj)
        {
            return _unitOfWork.ActionCodes.AddWithIdentity(CoreMapper.Instance.Map<ActionCodesDto, ActionCodes>(newObj));
        }

        public bool UpdateAction(ActionCodesDto obj)
        {
            // Details are loaded with the row so the language match below sees the stored ones.
            var stored = _unitOfWork.ActionCodes.FindById(obj.Id, e => e.ActionCodeDetails);
            if (stored == null)
                return false;

            stored.Tag = obj.Tag;
            // A null detail list is treated as empty, so only Tag changes. Stored details whose
            // language is absent from the DTO are kept, so an update never removes a language.
            foreach (var detail in obj.ActionCodeDetails ?? new List<ActionCodeDetailsDto>())
            {
                // Example: stored en and fr, DTO has fr and de. fr is rewritten, de is added, and
                // en is left as it is.
                var storedDetail = stored.ActionCodeDetails.FirstOrDefault(d => d.LanguageCode == detail.LanguageCode);
                if (storedDetail == null)
                    stored.ActionCodeDetails.Add(new ActionCodeDetails { LanguageCode = detail.LanguageCode, Name = detail.Name, Description = detail.Description });
                else
                {
                    storedDetail.Name = detail.Name;
                    storedDetail.Description = detail.Description;
                }
            }
            // Nothing is saved before this commit. True means the row was found, not that any
            // field differed.
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteAction(int id)
        {
            return Delete(_unitOfWork.ActionCodes.FindById(id));
        }

        public bool DeleteAction(string actionTag)
        {
            // If several rows share the tag, only the first one the query returns is removed; no
            // match returns false.
            return Delete(_unitOfWork.ActionCodes.Find(e => e.Tag == actionTag).FirstOrDefault());
        }

        private bool Delete(ActionCodes stored)
        {
            if (stored == null)
                return false;

            _unitOfWork.ActionCodes.Remove(stored);
            _unitOfWork.Commit();
            return true;
        }
    }
}
