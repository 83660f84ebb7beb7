/*
 * Reads and writes major return codes as DTOs through a unit of work that each instance keeps.
 * Finders sort by Id before CoreMapper maps the entities to DTOs. CreateMajor maps the DTO to an
 * entity and returns the identity the unit of work assigns. UpdateMajor merges onto the stored row
 * with its details loaded, and both delete overloads go through one remove-and-commit helper.
 */
using System.Linq.Expressions;
using TorneBex;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Major return codes over one SfmUnitOfWork, read and written as DTOs. Details are matched by
    /// LanguageCode on update: a known language is rewritten, a new one added.
    /// </summary>
    public class MajorRetCodesDal : IMajorRetCodesDal
    {
        private readonly SfmUnitOfWork _unitOfWork = new SfmUnitOfWork();

        public List<MajorRetCodesDto> FindMajors(Expression<Func<MajorRetCodes, bool>> predicate, params Expression<Func<MajorRetCodes, object>>[] includes)
        {
            return CoreMapper.Instance.Map<List<MajorRetCodes>, List<MajorRetCodesDto>>(_unitOfWork.MajorRetCodes.Find(predicate, includes).OrderBy(e => e.Id).ToList());
        }

        public List<MajorRetCodesDto> FindAllMajors(params Expression<Func<MajorRetCodes, object>>[] includes)
        {
            return CoreMapper.Instance.Map<List<MajorRetCodes>, List<MajorRetCodesDto>>(_unitOfWork.MajorRetCodes.FindAll(includes).OrderBy(e => e.Id).ToList());
        }

        public int? CreateMajor(MajorRetCodesDto newObj)
        {
            return _unitOfWork.MajorRetCodes.AddWithIdentity(CoreMapper.Instance.Map<MajorRetCodesDto, MajorRetCodes>(newObj));
        }

        public bool UpdateMajor(MajorRetCodesDto obj)
        {
            // Details are loaded with the row so the language match below compares against the
            // stored ones.
            var stored = _unitOfWork.MajorRetCodes.FindById(obj.Id, e => e.MajorRetCodeDetails);
            if (stored == null)
                return false;

            stored.Tag = obj.Tag;
            // A null detail list means only Tag changes; stored languages not in the DTO stay as
            // they are.
            foreach (var detail in obj.MajorRetCodeDetails ?? new List<MajorRetCodeDetailsDto>())
            {
                // Example: stored en; DTO has en and fr. en's Message and Description are
                // overwritten, and fr is added as a new detail.
                var storedDetail = stored.MajorRetCodeDetails.FirstOrDefault(d => d.LanguageCode == detail.LanguageCode);
                if (storedDetail == null)
                    stored.MajorRetCodeDetails.Add(new MajorRetCodeDetails { LanguageCode = detail.LanguageCode, Message = detail.Message, Description = detail.Description });
                else
                {
                    storedDetail.Message = detail.Message;
                    storedDetail.Description = detail.Description;
                }
            }
            // One commit saves the Tag and every detail edit; true means the row was found.
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteMajor(int id)
        {
            return Delete(_unitOfWork.MajorRetCodes.FindById(id));
        }

        public bool DeleteMajor(string majorTag)
        {
            // Matches on Tag. Only the first match is removed, and no match returns false.
            return Delete(_unitOfWork.MajorRetCodes.Find(e => e.Tag == majorTag).FirstOrDefault());
        }

        private bool Delete(MajorRetCodes stored)
        {
            // False here is the only not-found signal; true means the removal was committed.
            if (stored == null)
                return false;

            _unitOfWork.MajorRetCodes.Remove(stored);
            _unitOfWork.Commit();
            return true;
        }
    }
}
