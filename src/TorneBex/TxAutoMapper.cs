/*
 * Builds one shared AutoMapper setup for the program. The private constructor records maps between
 * data-layer entity types and DTO types, mostly in both directions, into one configuration
 * expression. Instance creates that object on first use, with double-checked locking. Initialize
 * then builds the Mapper property from the recorded maps. Callers must call Initialize before
 * using Mapper, because Mapper stays null until a build succeeds; if a build fails, the error is
 * logged and Mapper keeps its earlier value.
 */
using AutoMapper;
using AutoMapper.Configuration;
using System;
using System.Linq;
using TxAgnostic.Contracts;
using TxAgnostic.Contracts.DTO.AppCanvas;
using TxAgnostic.DAL;
using TxAgnostic.Service.Entities;

namespace TorneBex
{
    /// <summary>
    /// AutoMapper Singleton Class
    /// </summary>
    internal sealed class TxAutoMapper
    {
        /// <summary>
        /// Marked volatile so that a thread reading this field outside the lock sees a fully
        /// constructed object once it is non-null, which the double-checked pattern in Instance
        /// relies on.
        /// </summary>
        private static volatile TxAutoMapper instance;
        /// <summary>
        /// Lock object used only by the Instance getter to guard creation of the single instance.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// These maps are only recorded here. They take effect when Initialize builds Mapper from
        /// them.
        /// </summary>
        private MapperConfigurationExpression mapper;

        /// <summary>
        /// The mapper built by Initialize; null until then.
        /// </summary>
        public IMapper Mapper { get; private set; }

        /// <summary>
        /// TCApp Mapper constructor
        /// </summary>
        private TxAutoMapper()
        {
            #region Objects mapper form DAL.Objects to ObjectsDto
            // Every CreateMap below only adds an entry to this expression; no validation happens
            // until Initialize builds a MapperConfiguration from it.
            this.mapper = new MapperConfigurationExpression();

            // Activity
            mapper.CreateMap<ActivityObjectStatusesDto, ActivityObjectStatuses>();
            // Maps without ForMember options copy properties by AutoMapper's default name
            // matching, so renaming a property on only one side of a pair silently stops it from
            // being copied.
            mapper.CreateMap<ActivityObjectStatuses, ActivityObjectStatusesDto>();

            mapper.CreateMap<ObjectDetailsDto, ObjectDetails>();
            mapper.CreateMap<ObjectDetails, ObjectDetailsDto>();

            mapper.CreateMap<ObjectsDto, Objects>();
            mapper.CreateMap<Objects, ObjectsDto>();

            mapper.CreateMap<StatusDetailsDto, StatusDetails>();
            mapper.CreateMap<StatusDetails, StatusDetailsDto>();

            mapper.CreateMap<StatusesDto, Statuses>();
            mapper.CreateMap<Statuses, StatusesDto>();
            #endregion

            #region DAL Mapper
            mapper.CreateMap<Objects, ObjectsDto>();
            mapper.CreateMap<ObjectDetails, ObjectDetailsDto>();
            mapper.CreateMap<StatusDetails, StatusDetailsDto>();

            // RowVersion on the entity is excluded, so mapping a DTO onto an
            // ArchiveStatusTransitions never fills that member from the DTO.
            mapper.CreateMap<ArchiveStatusTransitionsDto, ArchiveStatusTransitions>()
                   .ForMember(des => des.RowVersion, opts => opts.Ignore());

            mapper.CreateMap<ArchiveStatusTransitions, ArchiveStatusTransitionsDto>();


            // A map from a type to itself lets Map produce a separate AvailableStatusesDto with
            // its members copied by name.
            mapper.CreateMap<AvailableStatusesDto, AvailableStatusesDto>();
            #endregion

            #region PAL Mapper
            mapper.CreateMap<AvailableStatusesDto, AvailableStatusesDto>();

            mapper.CreateMap<ObjectDetailsDto, ObjectDetails>();
            mapper.CreateMap<ObjectsDto, Objects>();
            mapper.CreateMap<StatusDetailsDto, StatusDetails>();


            mapper.CreateMap<ValidStatusesDto, StatusObj>();
            mapper.CreateMap<StatusObj, ValidStatusesDto>();

            // Flattens the nested Statuses object: Name comes from Statuses.Tag, Value from
            // Statuses.Value, and the three text fields from the first StatusDetails entry only.
            // For example, with details whose ShortName values are "A" and then "B", ShortName
            // becomes "A".
            mapper.CreateMap<ActivityObjectStatusesDto, StatusesSettingsDto>()
                   .ForMember(des => des.Name, opts => opts.MapFrom(src => src.Statuses.Tag))
                   .ForMember(des => des.Value, opts => opts.MapFrom(src => src.Statuses.Value))
                   .ForMember(des => des.Description, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().Description))
                   .ForMember(des => des.LongName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().LongName))
                   .ForMember(des => des.ShortName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().ShortName));

            // Uses the same projection rules as the StatusesSettingsDto map above, so a change to
            // one usually needs the same change here.
            mapper.CreateMap<ActivityObjectStatusesDto, ValidStatusesDto>()
                   .ForMember(des => des.Name, opts => opts.MapFrom(src => src.Statuses.Tag))
                   .ForMember(des => des.Value, opts => opts.MapFrom(src => src.Statuses.Value))
                   .ForMember(des => des.Description, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().Description))
                   .ForMember(des => des.LongName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().LongName))
                   .ForMember(des => des.ShortName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().ShortName));

            #endregion

            #region AppCanvas Mapper

            // ActivityGroupTags becomes a list holding the Tag of each linked ActivityGroup, in
            // the order of ActivityGroupActivities; ActivityTypeTag is read from the related
            // ActivityType.
            mapper.CreateMap<Activities, ValidateActivityResponseDto>()
                  .ForMember(des => des.ActivityGroupTags, opts => opts.MapFrom(src => src.ActivityGroupActivities.Select(a => a.ActivityGroup.Tag).ToList()))
                  .ForMember(des => des.ActivityTypeTag, opts => opts.MapFrom(src => src.ActivityType.Tag))
                  .ForMember(des => des.LimitSysEventName, opts => opts.ToString())
                  .ForMember(des => des.ActivityTypeTagChain, opts => opts.ToString()); 

            mapper.CreateMap<MethodDto, Methods>();
            mapper.CreateMap<Methods, MethodDto>();

            mapper.CreateMap<AppReleaseDto, AppReleases>();
            mapper.CreateMap<AppReleases, AppReleaseDto>();

            // Activity Mapper
            mapper.CreateMap<Activity, ValidateActivityResponseDto>();

            mapper.CreateMap<ValidateActivityResponseDto, Activity>();

            #endregion

            #region List Mapper

            // Lists
            mapper.CreateMap<GetListByTagResponse, ListsDto>();
            mapper.CreateMap<ListsDto, GetListByTagResponse>();

            // StatusObj is not read from the source; every mapped ListsDto gets a new, empty
            // StatusObj. The ListItems map below does the same.
            mapper.CreateMap<Lists, ListsDto>()
                  .ForMember(des => des.StatusObj, opts => opts.MapFrom(src => new StatusObj()));

            mapper.CreateMap<ListsDto, Lists>();


            // ListDetails
            mapper.CreateMap<ListDetails, ListDetailsDto>();
            mapper.CreateMap<ListDetailsDto, ListDetails>();

            // ListItems
            mapper.CreateMap<ListItems, ListItemsDto>()
                  .ForMember(des => des.StatusObj, opts => opts.MapFrom(src => new StatusObj()));

            mapper.CreateMap<ListItemsDto, ListItems>();

            // ListItemsDetails
            mapper.CreateMap<ListItemDetails, ListItemDetailsDto>();
            mapper.CreateMap<ListItemDetailsDto, ListItemDetails>();

            // ListItemTags
            mapper.CreateMap<ListItemTags, ListItemTagsDto>();
            mapper.CreateMap<ListItemTagsDto, ListItemTags>();

            #endregion

            #region ActionCodes Mapper

            mapper.CreateMap<ActionCodesDto, ActionCodes>();
            mapper.CreateMap<ActionCodes, ActionCodesDto>();

            mapper.CreateMap<ActionCodeDetails, ActionCodeDetailsDto>();
            mapper.CreateMap<ActionCodeDetailsDto, ActionCodeDetails>();

            #endregion

            #region MajorRetCodes

            mapper.CreateMap<MajorRetCodesDto, MajorRetCodes>();
            mapper.CreateMap<MajorRetCodes, MajorRetCodesDto>();

            mapper.CreateMap<MajorRetCodeDetails, MajorRetCodeDetailsDto>();
            mapper.CreateMap<MajorRetCodeDetailsDto, MajorRetCodeDetails>();


            #endregion

            #region MinorRetCodes

            mapper.CreateMap<MinorRetCodes, MinorRetCodesDto>();
            mapper.CreateMap<MinorRetCodesDto, MinorRetCodes>();

            mapper.CreateMap<MinorRetCodeDetails, MinorRetCodeDetailsDto>();
            mapper.CreateMap<MinorRetCodeDetailsDto, MinorRetCodeDetails>();

            #endregion

            #region SFM Mapper

            mapper.CreateMap<Sfm, SfmDto>();
            mapper.CreateMap<SfmDto, Sfm>();

            #endregion

            #region ValidationClasses
            // ValidationClasses maps both to and from two DTO shapes, ValidationClassesDto and
            // ValidationClassObjDto, so either can be used with the same entity.
            mapper.CreateMap<ValidationClassesDto, ValidationClasses>();
            mapper.CreateMap<ValidationClasses, ValidationClassesDto>();
            mapper.CreateMap<ValidationClassObjDto, ValidationClasses>();
            mapper.CreateMap<ValidationClasses, ValidationClassObjDto>();

            mapper.CreateMap<ValidationClassDetailsDto, ValidationClassDetails>();
            mapper.CreateMap<ValidationClassDetails, ValidationClassDetailsDto>();
            #endregion

            #region TxDataTypes

            mapper.CreateMap<TxDataTypes, TxDataTypesDto>();
            mapper.CreateMap<TxDataTypesDto, TxDataTypes>();

            #endregion
        }

        /// <summary>
        /// GetInstance
        /// </summary>
        public static TxAutoMapper Instance
        {
            // Lazily creates the single instance. Only the constructor runs here, so the returned
            // object's Mapper is still null until Initialize is called.
            get
            {
                // This first check skips the lock entirely once the instance exists, so later
                // calls cost only a field read.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because two threads can both pass the
                        // outer check; only the first one to take the lock constructs the object.
                        if (instance == null)
                            instance = new TxAutoMapper();
                    }
                }
                // Every caller gets this same object, so the recorded maps and the built Mapper
                // are shared program-wide.
                return instance;
            }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Each call builds a new configuration from the recorded maps; an invalid map
                // throws here, and that error is caught and logged below.
                Mapper = new AutoMapper.Mapper(new MapperConfiguration(this.mapper));
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed build is visible to
                // callers only through Mapper remaining null or keeping its previous value.
                Services.Log.Error("Error: ", null, ex);
            }
        }
    }
}
