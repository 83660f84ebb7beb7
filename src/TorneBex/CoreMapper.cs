/*
 * Builds one AutoMapper mapper that converts between data-layer entities, DTOs and service
 * objects, and hands it out through a lazily created single instance. The private constructor
 * registers every type pair. Most pairs go both ways and match members by name, while a few rename
 * fields, derive values from related objects or skip members. Callers go through Instance and then
 * Map, so the mapper is always built before the first conversion.
 */
using System;
using System.Linq;
using AutoMapper;
using TxAgnostic.DAL;
using TxAgnostic.Contracts;
using TxAgnostic.Contracts.DTO.AppCanvas;
using TxAgnostic.Service.Entities;
using DAL = TxAgnostic.DAL;

namespace TorneBex
{
    /// <summary>
    /// This is a singleton Object to abstract all usage of Automapper in the code base
    /// </summary>
    /// <remarks>
    /// This object configuration should have all the configurations for mapping source to destination objects
    /// Although in DotNet 4.0 a Static Mapper is available this is assuming using the same Mapper across app domains
    /// and since we are re-using the App domain within IIS-WCF layer we will not be using that instead mapper object is
    /// locked in thread safe environment and there is a function created for performing the operations
    /// </remarks>
    public sealed class CoreMapper
    {
        /// <summary>
        /// Volatile so that a thread doing the unlocked null check in Instance sees the reference
        /// only after the constructor has finished and coreMapper is assigned.
        /// </summary>
        private static volatile CoreMapper instance;
        /// <summary>
        /// Private lock object that guards creation of the single instance.
        /// </summary>
        private static object syncRoot = new Object();
        /// <summary>
        /// Static, but assigned only in the private constructor, which Instance runs once; Map
        /// reads it without locking once it is set.
        /// </summary>
        private static AutoMapper.Mapper coreMapper;

        /// <summary>
        /// Private so that Instance is the only way to create the object, and so the maps are
        /// registered once per app domain.
        /// </summary>
        private CoreMapper()
        {
            // Collects map definitions; it is turned into a fixed MapperConfiguration at the end,
            // so every CreateMap call must come before that point.
            var configure = new MapperConfigurationExpression();

            // Most pairs below are registered in both directions so a value can go from DTO to
            // entity and back.
            configure.CreateMap<ActivityObjectStatusesDto, DAL.ActivityObjectStatuses>();
            configure.CreateMap<DAL.ActivityObjectStatuses, ActivityObjectStatusesDto>();
            
            configure.CreateMap<ObjectDetailsDto, DAL.ObjectDetails>();
            configure.CreateMap<DAL.ObjectDetails, ObjectDetailsDto>();

            configure.CreateMap<ObjectsDto, DAL.Objects>();
            configure.CreateMap<DAL.Objects, ObjectsDto>();

            configure.CreateMap<StatusDetailsDto, DAL.StatusDetails>();
            configure.CreateMap<DAL.StatusDetails, StatusDetailsDto>();

            configure.CreateMap<StatusesDto, DAL.Statuses>();
            configure.CreateMap<DAL.Statuses, StatusesDto>();

            configure.CreateMap<DAL.Objects, ObjectsDto>();
            configure.CreateMap<DAL.ObjectDetails, ObjectDetailsDto>();
            configure.CreateMap<DAL.StatusDetails, StatusDetailsDto>();

            // The DTO's RowVersion is not copied onto the entity, so mapping into an existing
            // entity keeps the row version it already has.
            configure.CreateMap<ArchiveStatusTransitionsDto, DAL.ArchiveStatusTransitions>().ForMember(des => des.RowVersion, opts => opts.Ignore());
            configure.CreateMap<DAL.ArchiveStatusTransitions, ArchiveStatusTransitionsDto>();

            // Maps the type onto itself, which copies its members into a new object.
            configure.CreateMap<AvailableStatusesDto, AvailableStatusesDto>();
            configure.CreateMap<AvailableStatusesDto, AvailableStatusesDto>();

            configure.CreateMap<ObjectDetailsDto, DAL.ObjectDetails>();
            configure.CreateMap<ObjectsDto, DAL.Objects>();
            configure.CreateMap<StatusDetailsDto, DAL.StatusDetails>();

            // Name is the status tag.
            configure.CreateMap<ValidStatusesDto, StatusObj>()
                .ForMember(des => des.Id, opts => opts.MapFrom(src => src.StatusId))
                .ForMember(des => des.Tag, opts => opts.MapFrom(src => src.Name));
            // The Id and Tag renames above apply in one direction only, so this reverse map relies
            // on name matching alone.
            configure.CreateMap<StatusObj, ValidStatusesDto>();
             
            // Every detail field comes from the first entry in Statuses.StatusDetails and any
            // later entries are ignored. For example, with two detail rows, only the first row's
            // Description, LongName and ShortName reach the settings DTO.
            configure.CreateMap<ActivityObjectStatusesDto, StatusesSettingsDto>()
                .ForMember(des => des.Name, opts => opts.MapFrom(src => src.Statuses.Tag))
                .ForMember(des => des.Value, opts => opts.MapFrom(src => src.Statuses.Value))
                .ForMember(des => des.Description, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().Description))
                .ForMember(des => des.LongName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().LongName))
                .ForMember(des => des.ShortName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().ShortName));

            // Uses the same field rules as the StatusesSettingsDto map above, so a change to one
            // usually belongs in both.
            configure.CreateMap<ActivityObjectStatusesDto, ValidStatusesDto>()
                .ForMember(des => des.Name, opts => opts.MapFrom(src => src.Statuses.Tag))
                .ForMember(des => des.Value, opts => opts.MapFrom(src => src.Statuses.Value))
                .ForMember(des => des.Description, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().Description))
                .ForMember(des => des.LongName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().LongName))
                .ForMember(des => des.ShortName, opts => opts.MapFrom(src => src.Statuses.StatusDetails.FirstOrDefault().ShortName));

            //AppCanvase
            configure.CreateMap<DAL.Activities, ValidateActivityResponseDto>()
                .ForMember(des => des.ActivityGroupTags, opts => opts.MapFrom(src => src.ActivityGroupActivities.Select(a => a.ActivityGroup.Tag).ToList()))
                .ForMember(des => des.ActivityTypeTag, opts=>opts.MapFrom(src => src.ActivityType.Tag))                 
                .ForMember(des => des.LimitSysEventName, opts => opts.MapFrom(src=> src.LimitSysEvent.ToString()))
                .ForMember(des => des.ActivityTypeTagChain, opts => opts.MapFrom(src => src.ActivityTypeTagChain.ToString()));

            // The Activities map just above flattens the group tags into a list, and it turns the
            // type tag, LimitSysEvent and ActivityTypeTagChain into strings.
            configure.CreateMap<MethodDto, DAL.Methods>();
            configure.CreateMap<DAL.Methods, MethodDto>();
               //AppCanvase
            configure.CreateMap<AppReleaseDto, DAL.AppReleases>();
            configure.CreateMap<DAL.AppReleases, AppReleaseDto>();


            // Unlike the DAL.Activities map, these two pairs derive nothing and copy only members
            // whose names match.
            configure.CreateMap<Activity, ValidateActivityResponseDto>();
            configure.CreateMap<ValidateActivityResponseDto, Activity>();
            //TxLetter


            configure.CreateMap<GetListByTagResponse, ListsDto>();
            // Lets a list response and ListsDto be converted into each other directly.
            configure.CreateMap<ListsDto, GetListByTagResponse>();

            // StatusObj is not read from the entity; each mapped ListsDto gets a new, empty
            // StatusObj.
            configure.CreateMap<DAL.Lists, ListsDto>()
                .ForMember(des => des.StatusObj, opts => opts.MapFrom(src => new StatusObj()));
            // The reverse map has no StatusObj rule, so that member goes back only through name
            // matching.
            configure.CreateMap<ListsDto, DAL.Lists>();

            configure.CreateMap<DAL.ListDetails, ListDetailsDto>();
            configure.CreateMap<ListDetailsDto, DAL.ListDetails>();

            // Same as for lists: each ListItemsDto receives a new, empty StatusObj instead of data
            // from the entity.
            configure.CreateMap<DAL.ListItems, ListItemsDto>().ForMember(des => des.StatusObj, opts => opts.MapFrom(src => new StatusObj()));
            configure.CreateMap<ListItemsDto, DAL.ListItems>();

            configure.CreateMap<DAL.ListItemDetails, ListItemDetailsDto>();
            configure.CreateMap<ListItemDetailsDto, DAL.ListItemDetails>();

            configure.CreateMap<DAL.ListItemTags, ListItemTagsDto>();
            configure.CreateMap<ListItemTagsDto, DAL.ListItemTags>();

            //TxBizRules
            configure.CreateMap<ActionCodesDto, DAL.ActionCodes>();
            // The business-rule types below map both ways by member name, with no renames.
            configure.CreateMap<DAL.ActionCodes, ActionCodesDto>();

            configure.CreateMap<DAL.ActionCodeDetails, ActionCodeDetailsDto>();
            configure.CreateMap<ActionCodeDetailsDto, DAL.ActionCodeDetails>();

            configure.CreateMap<MajorRetCodesDto, DAL.MajorRetCodes>();
            configure.CreateMap<DAL.MajorRetCodes, MajorRetCodesDto>();

            configure.CreateMap<DAL.MajorRetCodeDetails, MajorRetCodeDetailsDto>();
            configure.CreateMap<MajorRetCodeDetailsDto, DAL.MajorRetCodeDetails>();

            configure.CreateMap<DAL.MinorRetCodes, MinorRetCodesDto>();
            configure.CreateMap<MinorRetCodesDto, DAL.MinorRetCodes>();

            configure.CreateMap<DAL.MinorRetCodeDetails, MinorRetCodeDetailsDto>();
            configure.CreateMap<MinorRetCodeDetailsDto, DAL.MinorRetCodeDetails>();

            configure.CreateMap<DAL.Sfm, SfmDto>();
            configure.CreateMap<SfmDto, DAL.Sfm>();
     
            configure.CreateMap<ValidationClassesDto, DAL.ValidationClasses>();
            configure.CreateMap<DAL.ValidationClasses, ValidationClassesDto>();

            // DAL.ValidationClasses maps to two DTO shapes, so callers choose the shape through
            // the destination type they pass to Map.
            configure.CreateMap<ValidationClassObjDto, DAL.ValidationClasses>();
            configure.CreateMap<DAL.ValidationClasses, ValidationClassObjDto>();

            configure.CreateMap<ValidationClassDetailsDto, DAL.ValidationClassDetails>();
            configure.CreateMap<DAL.ValidationClassDetails, ValidationClassDetailsDto>();

            configure.CreateMap<DAL.TxDataTypes, TxDataTypesDto>();
            configure.CreateMap<TxDataTypesDto, DAL.TxDataTypes>();

            //Limits
            configure.CreateMap<TxLimits.Contracts.LimitResult, TorneBex.Events.LimitResult>();
            // Converts the stored-procedure result shape into the service entity of the same name,
            // matching members by name.
            configure.CreateMap<TxLimits.Service.Entities.SPResults.NodeLimit, TxLimits.Service.Entities.NodeLimit>();
            // Every Metric-prefixed source field is renamed to its Limit-prefixed counterpart, and
            // the remaining members match by name.
            configure.CreateMap<TxLimits.Service.Entities.SPResults.MetricPeriodicity, TxLimits.Service.Entities.LimitPeriodicity>()
                .ForMember(des => des.LimitDefinitionId, opts => opts.MapFrom(src => src.MetricDefinitionId))
                .ForMember(des => des.LimitDefinitionTag, opts => opts.MapFrom(src => src.MetricDefinitionTag))
                .ForMember(des => des.LimitDefinitionName, opts => opts.MapFrom(src => src.MetricDefinitionName))
                .ForMember(des => des.LimitShortDescription, opts => opts.MapFrom(src => src.MetricShortDescription))
                .ForMember(des => des.LimitShortPrefix, opts => opts.MapFrom(src => src.MetricShortPrefix))
                .ForMember(des => des.LimitLongPrefix, opts => opts.MapFrom(src => src.MetricLongPrefix))
                .ForMember(des => des.LimitShortSuffix, opts => opts.MapFrom(src => src.MetricShortSuffix))
                .ForMember(des => des.LimitLongSuffix, opts => opts.MapFrom(src => src.MetricLongSuffix))
                .ForMember(des => des.LimitPeriodicityId, opts => opts.MapFrom(src => src.MetricPeriodicityId));
            // Live and archive statistics fill the same response DTO, each renaming the Accrual
            // fields to Accrued.
            configure.CreateMap<TxLimits.DAL.NodeLimitStats, TxLimits.Contracts.GetDataNodesStatisticsResDto>()
                .ForMember(des => des.MinAccruedValue, opts => opts.MapFrom(src => src.MinAccrualValue))
                .ForMember(des => des.MaxAccruedValue, opts => opts.MapFrom(src => src.MaxAccrualValue))
                .ForMember(des => des.AvgAccruedValue, opts => opts.MapFrom(src => src.AvgAccrualValue));
            // Keep this map in step with the NodeLimitStats map above so both sources fill the DTO
            // the same way.
            configure.CreateMap<TxLimits.DAL.NodeLimitArchiveStats, TxLimits.Contracts.GetDataNodesStatisticsResDto>()
                .ForMember(des => des.MinAccruedValue, opts => opts.MapFrom(src => src.MinAccrualValue))
                .ForMember(des => des.MaxAccruedValue, opts => opts.MapFrom(src => src.MaxAccrualValue))
                .ForMember(des => des.AvgAccruedValue, opts => opts.MapFrom(src => src.AvgAccrualValue));

            // Turns the collected definitions into a fixed configuration, so no maps can be added
            // after this line.
            var configuration = new MapperConfiguration(configure);
            // The mapper is created once here and shared by every call to Map.
            coreMapper = new AutoMapper.Mapper(configuration);
        }

        /// <summary>
        /// Lazy creation with double-checked locking, so the maps are built on first use and the
        /// lock is taken only while the instance is still null.
        /// </summary>
        public static CoreMapper Instance
        {
            get
            {
                // Once the instance exists, callers return without taking the lock.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one was waiting.
                        if (instance == null)
                            instance = new CoreMapper();
                    }
                }

                // Every caller gets the same object, so all calls share the one mapper built in
                // the constructor.
                return instance;
            }
        }

        /// <summary>
        /// This function will map objects of same type to different types
        /// </summary>
        /// <typeparam name="TSource">Type of the Source Object</typeparam>
        /// <typeparam name="TDestination">Type of the Destination Object</typeparam>
        /// <param name="source">Source Type</param>
        /// <returns></returns>
        public TDestination Map<TSource, TDestination>(TSource source)
        {
            // Defers to the shared mapper, so the TSource and TDestination pair must match a map
            // registered in the constructor for the conversion to succeed.
            return coreMapper.Map<TSource, TDestination>(source);
        }
    }
}
