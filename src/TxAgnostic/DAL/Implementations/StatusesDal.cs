/*
 * Reads and writes statuses, the objects they belong to, activity-object statuses and archived
 * status transitions through one status unit of work built from the connection name. Finders
 * either return entities as the repositories give them or pass the query through Map, which reads
 * without tracking and turns each row into its DTO with CoreMapper. Writers other than
 * CreateObject end with a single Commit, so each call's changes are saved together. The update and
 * delete methods that fetch a single row by id or tag return false when it is absent. Next-status
 * links are always rebuilt from rows loaded by id or tag, never from the objects a DTO carries.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.Entities.Status.ManageStatuses;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Statuses, objects and activity-object statuses of the database that conn names (empty: the
    /// configured one). The mapped finders read without tracking, so a next status does not lead
    /// back to the status it follows.
    /// </summary>
    internal class StatusesDal : IStatusesDal
    {
        /// <summary>
        /// Built once per instance and shared by every call, so a writer's Commit saves whatever is
        /// pending on it.
        /// </summary>
        private readonly IStatusUnitOfWork _unitOfWork;

        public StatusesDal(string conn)
        {
            _unitOfWork = new StatusUnitOfWork(conn);
        }

        /// <summary>
        /// Returns true whenever Commit returns; there is no false path.
        /// </summary>
        public bool CreateArchiveStatusTransitionsNoMapping(ArchiveStatusTransitions obj)
        {
            _unitOfWork.ArchiveStatusTransitions.Add(obj);
            _unitOfWork.Commit();
            return true;
        }

        public List<ActivityObjectStatuses> FindActivityObjectStatusesNoMapping(Expression<Func<ActivityObjectStatuses, bool>> predicate, params Expression<Func<ActivityObjectStatuses, object>>[] includes)
        {
            return _unitOfWork.ActivityObjectStatuses.Find(predicate, includes).ToList();
        }

        public List<ActivityObjectStatusesDto> FindAllActivityObjectStatuses(params Expression<Func<ActivityObjectStatuses, object>>[] includes)
        {
            return Map<ActivityObjectStatuses, ActivityObjectStatusesDto>(_unitOfWork.ActivityObjectStatuses.FindAll(includes));
        }

        public ActivityObjectStatusesDto FindActivityObjectStatusesById(int id, params Expression<Func<ActivityObjectStatuses, object>>[] includes)
        {
            // Filters by Id through the mapped finder and takes the first DTO, so an unknown id
            // yields null.
            return FindActivityObjectStatuses(e => e.Id == id, includes).FirstOrDefault();
        }

        public List<ActivityObjectStatusesDto> FindActivityObjectStatuses(Expression<Func<ActivityObjectStatuses, bool>> predicate, params Expression<Func<ActivityObjectStatuses, object>>[] includes)
        {
            return Map<ActivityObjectStatuses, ActivityObjectStatusesDto>(_unitOfWork.ActivityObjectStatuses.Find(predicate, includes));
        }

        public List<StatusesDto> FindAllStatuses(params Expression<Func<Statuses, object>>[] includes)
        {
            return Map<Statuses, StatusesDto>(_unitOfWork.Statuses.FindAll(includes));
        }

        public bool AddActivityObjectStatuses(ActivityObjectStatusesDto newObj)
        {
            var entity = CoreMapper.Instance.Map<ActivityObjectStatusesDto, ActivityObjectStatuses>(newObj);
            // The status and the next statuses already exist: link them, do not insert copies.
            entity.Statuses = null;
            // NextStatuses reloads the next statuses by Id from this unit of work, so the links
            // point at existing rows; ids with no row are dropped.
            entity.ActivityObjectStatuses1 = NextStatuses(newObj.ActivityObjectStatuses1);
            // Whatever the mapper put in this collection is discarded, so the new row starts with
            // it empty.
            entity.ActivityObjectStatuses2 = new List<ActivityObjectStatuses>();
            _unitOfWork.ActivityObjectStatuses.Add(entity);
            _unitOfWork.Commit();
            return true;
        }

        public List<StatusesDto> FindStatuses(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes)
        {
            return Map<Statuses, StatusesDto>(_unitOfWork.Statuses.Find(predicate, includes));
        }

        public List<ObjectsDto> FindObjects(Expression<Func<Objects, bool>> predicate, params Expression<Func<Objects, object>>[] includes)
        {
            return Map<Objects, ObjectsDto>(_unitOfWork.Objects.Find(predicate, includes));
        }

        public List<ObjectsDto> FindAllObjects(params Expression<Func<Objects, object>>[] includes)
        {
            return Map<Objects, ObjectsDto>(_unitOfWork.Objects.FindAll(includes));
        }

        /// <summary>
        /// Next statuses are replaced only when obj carries a non-empty list of them (the
        /// XmlSerializer hands an absent list in as an empty one).
        /// </summary>
        public bool UpdateActivityObjectStatuses(ActivityObjectStatusesDto obj)
        {
            // The current next statuses are loaded with the row, so assigning a new list below
            // replaces the links rather than adding to them.
            var entity = _unitOfWork.ActivityObjectStatuses.FindById(obj.Id, e => e.ActivityObjectStatuses1);
            if (entity == null)
                return false;
            entity.ActivityTag = obj.ActivityTag;
            entity.Context = obj.Context;
            entity.ScenarioTag = obj.ScenarioTag;
            entity.StatusId = obj.StatusId;
            entity.IsValid = obj.IsValid;
            // For a null list, ?.Count gives null and null > 0 is false, so null and empty both
            // keep the current links; ids [4, 6] would replace them with rows 4 and 6.
            if (obj.ActivityObjectStatuses1?.Count > 0)
                entity.ActivityObjectStatuses1 = NextStatuses(obj.ActivityObjectStatuses1);
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteActivityObjectStatuses(int id)
        {
            var entity = _unitOfWork.ActivityObjectStatuses.FindById(id);
            if (entity == null)
                return false;
            _unitOfWork.ActivityObjectStatuses.Remove(entity);
            _unitOfWork.Commit();
            return true;
        }

        public bool CreateArchiveStatusTransitions(ArchiveStatusTransitionsDto newObj)
        {
            return CreateArchiveStatusTransitionsNoMapping(CoreMapper.Instance.Map<ArchiveStatusTransitionsDto, ArchiveStatusTransitions>(newObj));
        }

        public int? CreateObject(ObjectsDto newObj)
        {
            // Returns AddWithIdentity's result directly; no Commit is called here.
            return _unitOfWork.Objects.AddWithIdentity(CoreMapper.Instance.Map<ObjectsDto, Objects>(newObj));
        }

        public bool UpdateObject(ObjectsDto obj)
        {
            var entity = _unitOfWork.Objects.FindById(obj.Id);
            if (entity == null)
                return false;
            entity.TableName = obj.TableName;
            entity.Tag = obj.Tag;
            entity.TxSchema = obj.TxSchema;
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteObject(string objectTag)
        {
            // Objects are looked up by tag, and only the first match is removed.
            var entity = _unitOfWork.Objects.Find(e => e.Tag == objectTag).FirstOrDefault();
            if (entity == null)
                return false;
            _unitOfWork.Objects.Remove(entity);
            _unitOfWork.Commit();
            return true;
        }

        /// <summary>
        /// Statuses with a known id are updated, the others added (to the object objectTag names,
        /// when given).
        /// </summary>
        public bool UpdateStatuses(List<StatusesDto> obj, string objectTag = null)
        {
            // Resolved once before the loop; First throws when objectTag names no object, before
            // any status is touched.
            var objectId = objectTag == null ? (int?)null : _unitOfWork.Objects.Find(e => e.Tag == objectTag).Select(e => e.Id).First();
            foreach (var dto in obj)
            {
                // An Id with no stored row, such as 0 for a new status, takes the add branch.
                var entity = _unitOfWork.Statuses.FindById(dto.Id);
                if (entity == null)
                {
                    entity = CoreMapper.Instance.Map<StatusesDto, Statuses>(dto);
                    // Cleared so that adding the status inserts only it, tied to its object
                    // through ObjectId, and not a copy of the object.
                    entity.Objects = null;
                    _unitOfWork.Statuses.Add(entity);
                }
                else
                {
                    entity.Value = dto.Value;
                    entity.Tag = dto.Tag;
                    entity.IsStartingStatus = dto.IsStartingStatus;
                    entity.IsEndingStatus = dto.IsEndingStatus;
                }
                // objectTag wins when given: if it names object 7, every status saved here gets
                // ObjectId 7; without it each keeps its DTO's ObjectId.
                entity.ObjectId = objectId ?? dto.ObjectId;
            }
            // One Commit for the whole list, so added and updated statuses are saved together.
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteStatus(int id)
        {
            var entity = _unitOfWork.Statuses.FindById(id);
            if (entity == null)
                return false;
            _unitOfWork.Statuses.Remove(entity);
            _unitOfWork.Commit();
            return true;
        }

        public bool ManageActivityObjectStatuses(ManageActivityValidStatusesReq obj, out bool isUpdate)
        {
            // The status is matched by its own tag and its object's tag; First throws when no such
            // status exists.
            var status = _unitOfWork.Statuses.Find(e => e.Tag == obj.StatusTag && e.Objects.Tag == obj.ObjectTag).First();
            var entity = _unitOfWork.ActivityObjectStatuses.Find(e => e.ActivityTag == obj.ActivityTag && e.Context == obj.Context
                && e.ScenarioTag == obj.ScenarioTag && e.StatusId == status.Id, e => e.ActivityObjectStatuses1).FirstOrDefault();
            // Tells the caller whether a row for this activity, context, scenario and status
            // already existed.
            isUpdate = entity != null;
            if (entity == null)
            {
                entity = new ActivityObjectStatuses { ActivityTag = obj.ActivityTag, Context = obj.Context, ScenarioTag = obj.ScenarioTag, StatusId = status.Id };
                _unitOfWork.ActivityObjectStatuses.Add(entity);
            }
            entity.IsValid = obj.IsValid;
            var nextTags = obj.NextStatusTags ?? new List<string>();
            // Next statuses are the rows of the same activity, context and scenario whose status
            // belongs to the same object and has a tag in NextStatusTags. A null or empty list
            // clears the links, and tags with no row are skipped; tags ["A", "B"] link both rows
            // when both exist.
            entity.ActivityObjectStatuses1 = _unitOfWork.ActivityObjectStatuses.Find(e => e.ActivityTag == obj.ActivityTag && e.Context == obj.Context
                && e.ScenarioTag == obj.ScenarioTag && e.Statuses.Objects.Tag == obj.ObjectTag && nextTags.Contains(e.Statuses.Tag)).ToList();
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteActivityObjectStatuses(string activityTag, string context, string scenarioTag)
        {
            // The matches are materialized with ToList before any is removed; returns true even
            // when nothing matched.
            foreach (var entity in _unitOfWork.ActivityObjectStatuses.Find(e => e.ActivityTag == activityTag && e.Context == context && e.ScenarioTag == scenarioTag).ToList())
                _unitOfWork.ActivityObjectStatuses.Remove(entity);
            _unitOfWork.Commit();
            return true;
        }

        /// <summary>
        /// Unlike the mapped finders, this method, GetObjects and FindStatusesNoMapping return the
        /// entities themselves, without AsNoTracking or mapping.
        /// </summary>
        public List<Statuses> GetStatuses(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes)
        {
            return _unitOfWork.Statuses.Find(predicate, includes).ToList();
        }

        public List<Objects> GetObjects(Expression<Func<Objects, bool>> predicate, params Expression<Func<Objects, object>>[] includes)
        {
            return _unitOfWork.Objects.Find(predicate, includes).ToList();
        }

        public List<Statuses> FindStatusesNoMapping(Expression<Func<Statuses, bool>> predicate, params Expression<Func<Statuses, object>>[] includes)
        {
            // Gives the same result as GetStatuses.
            return GetStatuses(predicate, includes);
        }

        private List<ActivityObjectStatuses> NextStatuses(List<ActivityObjectStatusesDto> next)
        {
            // Null is treated as no next statuses. Ids [3, 3, 9] with no row 9 return just row 3,
            // since the Contains filter collapses duplicates.
            var ids = (next ?? new List<ActivityObjectStatusesDto>()).Select(e => e.Id).ToList();
            return _unitOfWork.ActivityObjectStatuses.Find(e => ids.Contains(e.Id)).ToList();
        }

        private static List<TDto> Map<T, TDto>(IQueryable<T> query) where T : class
        {
            // ToList runs the query before Select, so CoreMapper maps in memory and is never
            // translated to SQL; AsNoTracking leaves the loaded rows untracked by this unit of
            // work.
            return query.AsNoTracking().ToList().Select(e => CoreMapper.Instance.Map<T, TDto>(e)).ToList();
        }
    }
}
