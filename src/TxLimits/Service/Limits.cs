/*
 * Turns each limit request into one call of ManageLimits, which checks the ticket's status, runs
 * the action through the DAL, sets the SFM and publishes system events; each public action method
 * only picks the action and wraps the ResultXML and SFM in its response type. GetLimitData and
 * PurgeLimitTickets also go through DAL procedures and report a non-zero return code by putting
 * its error text into the SFM. GetMetricData instead queries definitions and node limits directly
 * and assembles current and archived periods per periodicity. Exceptions are caught, logged and
 * turned into an SFM in ManageLimits, GetLimitData, GetMetricData and PurgeLimitTickets;
 * GetActivityDimensions lets them through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using TorneBex;
using TorneBex.Events;
using TxAgnostic.Contracts;
using TxLimits.Contracts;
using TxLimits.Contracts.Requests;
using TxLimits.Contracts.Responses;
using TxLimits.DAL;
using TxLimits.Service.Common;
using TxLimits.Service.Entities;
using TxLimits.Service.Entities.SPResults;
using LimitResult = TxLimits.Contracts.LimitResult;
using SPInput = TxLimits.Service.Entities.SPInput;

namespace TxLimits.Service
{
    /// <summary>
    /// The limits service: check, accrue, reverse and cancel run in the database procedure
    /// TxLimits, whose ResultXML is returned; the data queries read the limits through EF.
    /// </summary>
    public class Limits : ILimits
    {
        /// <summary>
        /// The SfmResult is created here and set by ManageLimits on every path it takes. The
        /// response pairs it with the ResultXML, which is null when the call stopped before the
        /// procedure, the procedure returned no XML, or an exception came first.
        /// </summary>
        public CheckLimitResponse CheckLimit(LimitRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            var result = ManageLimits(request, Constants.LimitActions.CheckLimit, sfm);
            return new CheckLimitResponse(result, sfm);
        }

        /// <summary>
        /// Same as CheckLimit but with the CheckLimitNoTicket action name; ManageLimits skips its
        /// ticket status check for both check actions.
        /// </summary>
        public CheckLimitResponse CheckLimitNoTicket(LimitRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            var result = ManageLimits(request, Constants.LimitActions.CheckLimitNoTicket, sfm);
            return new CheckLimitResponse(result, sfm);
        }

        /// <summary>
        /// Accrual is the only action whose exceptions get SFM_ACCRUELIMIT_EXCEPTION, and its SFM
        /// depends on HasViolation in the ResultXML.
        /// </summary>
        public AccrueLimitResponse AccrueLimit(LimitRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            var result = ManageLimits(request, Constants.LimitActions.AccrueLimit, sfm);
            return new AccrueLimitResponse(result, sfm);
        }

        /// <summary>
        /// Reverse gets SFM_SUCCESS on any zero return code; a ticket with provisions must first be
        /// in a status valid for ReverseLimit.
        /// </summary>
        public ReverseLimitResponse ReverseLimit(LimitRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            var result = ManageLimits(request, Constants.LimitActions.ReverseLimit, sfm);
            return new ReverseLimitResponse(result, sfm);
        }

        /// <summary>
        /// Like reverse, cancel succeeds on return code 0, and an exception here is tagged
        /// SFM_CHECKLIMIT_EXCEPTION.
        /// </summary>
        public CancelLimitTicketResponse CancelLimitTicket(LimitRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            var result = ManageLimits(request, Constants.LimitActions.CancelLimitTicket, sfm);
            return new CancelLimitTicketResponse(result, sfm);
        }

        public GetLimitDataResponse GetLimitData(GetLimitDataRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            // Stays null unless the procedure's XML is parsed and mapped, so every failure path
            // returns a null list.
            List<LimitPeriodicity> result = null;
            try
            {
                var logicalClasses = new StringWriter();
                // A null LogicalClasses list is serialized as an empty list, so the procedure
                // still receives a LogicalClasses root element.
                new XmlSerializer(typeof(List<SPInput.LogicalClass>), new XmlRootAttribute("LogicalClasses")).Serialize(logicalClasses, request.LogicalClasses ?? new List<SPInput.LogicalClass>());
                // Language falls back to DEFAULT_LANGUAGE; the return code and error text come
                // back as out parameters.
                var resultXml = ServiceLocator.Instance.LimitsDal.GetLimitDefintions(request.LanguageCode ?? Constants.DEFAULT_LANGUAGE, logicalClasses.ToString(), out int retCode, out string retError);
                if (retCode != 0)
                {
                    // The procedure's error text becomes the SFM and the result stays null.
                    sfm.BehaviorTag = retError;
                    Services.Log.Warning("GetLimitDefintions returned " + retCode, request.RequestToken, retError);
                    return new GetLimitDataResponse(result, sfm);
                }
                // Null or malformed XML makes StringReader or the deserializer throw, which the
                // catch below logs while the SFM stays at general error.
                var metricPeriodicities = (MetricPeriodicities)new XmlSerializer(typeof(MetricPeriodicities)).Deserialize(new StringReader(resultXml));
                result = CoreMapper.Instance.Map<List<MetricPeriodicity>, List<LimitPeriodicity>>(metricPeriodicities.MetricPeriodicity);
                // Success is set only after the mapping, so a mapping failure also leaves the
                // general error tag.
                sfm.BehaviorTag = Constants.SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("Error in GetLimitData", request.RequestToken, ex);
            }
            return new GetLimitDataResponse(result, sfm);
        }

        public GetMetricDataResponse GetMetricData(GetMetricDataRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            List<GetDataPeriodicitiesResDto> result = null;
            GetDataPresentmentObjectResDto presentment = null;
            try
            {
                var languageCode = request.LanguageCode ?? Constants.DEFAULT_LANGUAGE;
                var limitsDal = ServiceLocator.Instance.LimitsDal;
                // Only the first definition with this tag is used; no definition means
                // SFM_NO_LIMITS_FOUND with both result and presentment null.
                var definition = limitsDal.FindLimitDefinitions(d => d.Tag == request.MetricDefinitionTag, d => d.LimitDefinitionDetails).FirstOrDefault();
                if (definition == null)
                {
                    sfm.BehaviorTag = Constants.SFM_NO_LIMITS_FOUND;
                    return new GetMetricDataResponse(result, presentment, sfm);
                }
                // A definition without details in the requested language gets an empty details
                // object, so the prefixes and suffixes below come out null instead of throwing.
                var details = definition.LimitDefinitionDetails.FirstOrDefault(d => d.LanguageCode == languageCode) ?? new LimitDefinitionDetails();
                // Unset display settings default to no thousands separator and zero decimal
                // places.
                presentment = new GetDataPresentmentObjectResDto
                {
                    ShortPrefix = details.ShortPrefix,
                    LongPrefix = details.LongPrefix,
                    ShortSuffix = details.ShortSuffix,
                    LongSuffix = details.LongSuffix,
                    Use1000Seperator = definition.Use1000Separator ?? false,
                    DecimalPlaces = definition.DecimalPrecision ?? 0
                };

                // Node limits of this definition for the requested node tag, loaded together with
                // the related data the loop below reads.
                var nodeLimits = limitsDal.FindNodeLimits(n => n.LimitPeriodicity.LimitDefinitionId == definition.Id && n.Node.ExtTag == request.NodeTag,
                    n => n.Node, n => n.NodeLimitStats, n => n.NodeLimitArchives.First().NodeLimitArchiveStats, n => n.LimitPeriodicity.Periodicity.PeriodicityDetails);
                // With no requested periodicities, one entry is made per node limit found, each
                // with null offsets, so only the current period (offset 0) is returned for it.
                var periodicities = request.Periodicities?.Count > 0 ? request.Periodicities : nodeLimits.Select(n => new GetDataPeriodicitiesDto { Tag = n.LimitPeriodicity.Periodicity.Tag }).ToList();
                result = new List<GetDataPeriodicitiesResDto>();
                foreach (var periodicity in periodicities)
                {
                    // A requested tag matching no node limit is left out of the result entirely
                    // rather than returned empty.
                    var periodicityLimits = nodeLimits.Where(n => n.LimitPeriodicity.Periodicity.Tag == periodicity.Tag).ToList();
                    if (!periodicityLimits.Any())
                        continue;
                    // Status and localized texts of the periodicity come from the first matching
                    // node limit's LimitPeriodicity.
                    var limitPeriodicity = periodicityLimits.First().LimitPeriodicity;
                    var periodicityDetails = limitPeriodicity.Periodicity.PeriodicityDetails.FirstOrDefault(d => d.LanguageCode == languageCode) ?? new PeriodicityDetails();
                    // Nodes are grouped by offset, oldest first. The upper bound is capped at 0:
                    // PeriodOffsetFrom -2 with PeriodOffsetTo 3 gives offsets -2, -1 and 0, while
                    // a From above the capped To gives no offsets and an empty list.
                    var nodes = new List<GetDataNodesResDto>();
                    // Offset 0 is the node limit's current period; offset -n is its n-th archived period.
                    for (var offset = periodicity.PeriodOffsetFrom ?? 0; offset <= Math.Min(periodicity.PeriodOffsetTo ?? 0, 0); offset++)
                    {
                        foreach (var nodeLimit in periodicityLimits)
                        {
                            // The current period comes from the node limit's own fields and live
                            // stats.
                            if (offset == 0)
                            {
                                nodes.Add(new GetDataNodesResDto
                                {
                                    NodeTag = nodeLimit.Node.ExtTag,
                                    NodeChain = nodeLimit.NodeChain,
                                    PeriodOffset = offset,
                                    StartOfPeriod = nodeLimit.StartOfPeriod,
                                    EndOfPeriod = nodeLimit.EndOfPeriod,
                                    LimitValue = nodeLimit.LimitValue,
                                    Consumption = nodeLimit.Consumption,
                                    NodeStatus = new GetDataNodesStatusResDto { Status = nodeLimit.Status },
                                    Statistics = CoreMapper.Instance.Map<List<NodeLimitStats>, List<GetDataNodesStatisticsResDto>>(nodeLimit.NodeLimitStats.ToList())
                                });
                                continue;
                            }
                            // Archives are taken newest first by EndOfPeriod, and Skip(-offset -
                            // 1) picks one: offset -1 skips none and takes the newest, offset -3
                            // skips two and takes the third newest. A node limit with fewer
                            // archives is left out at that offset.
                            var archive = nodeLimit.NodeLimitArchives.OrderByDescending(a => a.EndOfPeriod).Skip(-offset - 1).FirstOrDefault();
                            if (archive == null)
                                continue;
                            // An archived row carries the archive's period, value, consumption and
                            // stats, but its node status is still the node limit's current status.
                            nodes.Add(new GetDataNodesResDto
                            {
                                NodeTag = nodeLimit.Node.ExtTag,
                                NodeChain = nodeLimit.NodeChain,
                                PeriodOffset = offset,
                                StartOfPeriod = archive.StartOfPeriod,
                                EndOfPeriod = archive.EndOfPeriod,
                                LimitValue = archive.LimitValue,
                                Consumption = archive.Consumption,
                                NodeStatus = new GetDataNodesStatusResDto { Status = nodeLimit.Status },
                                Statistics = CoreMapper.Instance.Map<List<NodeLimitArchiveStats>, List<GetDataNodesStatisticsResDto>>(archive.NodeLimitArchiveStats.ToList())
                            });
                        }
                    }
                    // Added even when nodes is empty, e.g. when the requested offsets reach past
                    // every archive.
                    result.Add(new GetDataPeriodicitiesResDto
                    {
                        Tag = periodicity.Tag,
                        Name = periodicityDetails.Name,
                        ShortDescription = periodicityDetails.ShortDescription,
                        LongDescription = periodicityDetails.LongDescription,
                        PeriodicityStatus = new GetDataPeriodicityStatusResDto { Status = limitPeriodicity.Status },
                        Nodes = nodes
                    });
                }
                // Success needs at least one periodicity that matched a node limit.
                sfm.BehaviorTag = result.Any() ? Constants.SFM_SUCCESS : Constants.SFM_NO_LIMITS_FOUND;
            }
            catch (Exception ex)
            {
                // An exception keeps the general error tag but still returns whatever result and
                // presentment were built before it.
                Services.Log.Error("Error in GetMetricData", request.RequestToken, ex);
            }
            return new GetMetricDataResponse(result, presentment, sfm);
        }

        /// <summary>
        /// Runs the purge with a newly constructed request and copies its result and SFM into the
        /// wrapper response.
        /// </summary>
        public PurgeLimitTicketsWrapperResponse PurgeLimitTicketsWrapper()
        {
            var response = PurgeLimitTickets(new PurgeLimitTicketsRequest());
            return new PurgeLimitTicketsWrapperResponse(response.Result, response.SFM);
        }

        public PurgeLimitTicketsResponse PurgeLimitTickets(PurgeLimitTicketsRequest request)
        {
            var sfm = new SfmResult { BehaviorTag = Constants.SFM_GENERAL_ERROR };
            // True only when the DAL call returns code 0.
            var result = false;
            try
            {
                ServiceLocator.Instance.LimitsDal.PurgeLimitTickets(out int retCode, out string retError);
                if (retCode != 0)
                {
                    // On a non-zero code the error text is the SFM and the result stays false.
                    sfm.BehaviorTag = retError;
                    Services.Log.Warning("PurgeLimitTickets returned " + retCode, request.RequestToken, retError);
                    return new PurgeLimitTicketsResponse(result, sfm);
                }
                result = true;
                sfm.BehaviorTag = Constants.SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                // Unlike the data queries, an exception here gets its own SFM_TXSP_EXCEPTION tag
                // rather than keeping general error.
                sfm.BehaviorTag = Constants.SFM_TXSP_EXCEPTION;
                Services.Log.Error("Error in PurgeLimitTickets", request.RequestToken, ex);
            }
            return new PurgeLimitTicketsResponse(result, sfm);
        }

        /// <summary>
        /// The dimensions defined for the activity, from which a caller builds its
        /// DimensionsString.
        /// </summary>
        public List<ActivityDimensions> GetActivityDimensions(string activityTag)
        {
            // Exact match on the activity tag; no match gives an empty list, and a DAL exception
            // reaches the caller since nothing is caught here.
            return ServiceLocator.Instance.LimitsDal.FindActivityDimensions(d => d.Activity == activityTag).ToList();
        }

        /// <summary>
        /// Runs the action in the TxLimits procedure and reads its ResultXML. A non-zero RetCode
        /// gives the SFM in RetError; otherwise the SFM follows the action and HasViolation. The
        /// system event the procedure names (a limit violation) is published, and so is a limit
        /// exception when the call throws.
        /// </summary>
        private ResultXML ManageLimits(LimitRequest request, Constants.LimitActions action, SfmResult sfm)
        {
            // Stays null unless the procedure returns non-empty XML, so early returns and
            // exceptions before parsing give the caller a null result.
            ResultXML result = null;
            try
            {
                // A ticket must be in a status the action is valid from (the LimitTicket statuses
                // of the action); an unknown ticket is reported by the procedure.
                if (!string.IsNullOrEmpty(request.LimitTicket) && action != Constants.LimitActions.CheckLimit && action != Constants.LimitActions.CheckLimitNoTicket)
                {
                    // A ticket can have several provisions, so the distinct statuses of all of
                    // them are collected and each must pass.
                    var ticketStatuses = ServiceLocator.Instance.LimitsDal.FindNodeLimitsProvisions(p => p.LimitTicket == request.LimitTicket).Select(p => p.Status).Distinct().ToList();
                    if (ticketStatuses.Any())
                    {
                        // Valid statuses are looked up by the action's enum name within the
                        // LimitTicket object; a lookup that does not succeed stops the call before
                        // the procedure runs.
                        var validStatuses = StatusUtils.GetValidStatuses(action.ToString(), Constants.LIMIT_TICKET, request.LanguageCode, out string statusSfm);
                        if (statusSfm != Constants.SFM_SUCCESS)
                        {
                            // A null lookup SFM falls back to general error.
                            sfm.BehaviorTag = statusSfm ?? Constants.SFM_GENERAL_ERROR;
                            return result;
                        }
                        // One bad status rejects the call: statuses A and B with only A valid
                        // fails, because B matches no valid Value.
                        if (ticketStatuses.Any(s => validStatuses.All(v => v.Value != s)))
                        {
                            sfm.BehaviorTag = Constants.SFM_TICKET_INVALID_STATUS;
                            Services.Log.Warning("Ticket status " + string.Join(",", ticketStatuses) + " is not valid for " + action, request.RequestToken, statusSfm);
                            return result;
                        }
                    }
                }

                // The action goes to the procedure as its enum name, as it does to the status
                // lookup above, so renaming a LimitActions member changes what both receive.
                var resultXml = ServiceLocator.Instance.LimitsDal.ManageLimits(request.LanguageCode, request.ActivityTag, request.Context, action.ToString(),
                    request.LimitTicket, request.DimensionsString, out int retCode, out string retError, out string eventName);
                // The XML is parsed before the return code is checked, so a failing call still
                // returns whatever result the procedure wrote; bad XML throws into the catch.
                if (!string.IsNullOrEmpty(resultXml))
                    result = (ResultXML)new XmlSerializer(typeof(ResultXML)).Deserialize(new StringReader(resultXml));
                // On a non-zero code the method returns before any event is published, even if an
                // event name came back.
                if (retCode != 0)
                {
                    sfm.BehaviorTag = retError;
                    Services.Log.Warning(action + " returned " + retCode, request.RequestToken, retError);
                    return result;
                }
                var hasViolation = result != null && result.HasViolation;
                switch (action)
                {
                    case Constants.LimitActions.CheckLimit:
                    case Constants.LimitActions.CheckLimitNoTicket:
                        // A check with no XML or no LimitResults is no limits found; otherwise
                        // HasViolation picks violation or passed.
                        sfm.BehaviorTag = result?.LimitResults == null || !result.LimitResults.Any() ? Constants.SFM_NO_LIMITS_FOUND
                            : hasViolation ? Constants.SFM_CHECK_LIMIT_VIOLATION : Constants.SFM_CHECK_LIMIT_PASSED;
                        break;
                    case Constants.LimitActions.AccrueLimit:
                        // An accrual without XML is reported as accrued, since a null result has
                        // no violation.
                        sfm.BehaviorTag = hasViolation ? Constants.SFM_VIOLATION_AFTER_ACCRUAL : Constants.SFM_ACCRUED_CURRENT_PERIOD;
                        break;
                    default:
                        // Reverse and cancel succeed on any zero return code, whatever the XML
                        // says.
                        sfm.BehaviorTag = Constants.SFM_SUCCESS;
                        break;
                }
                // Only a SysEvLimitViolated event name is published; any other name the procedure
                // returns is ignored. A missing result list is sent as an empty one.
                if (eventName == Constants.SysEvLimitViolated)
                    Publish(eventName, new SysEvLimitViolated
                    {
                        SysEvId = Guid.NewGuid().ToString(),
                        SysEvTag = eventName,
                        SysEvDate = DateTime.Now,
                        LimitBaseSInfo = BaseInfo(request, action, retCode, retError),
                        LimitResult = CoreMapper.Instance.Map<List<LimitResult>, List<TorneBex.Events.LimitResult>>(result?.LimitResults ?? new List<LimitResult>())
                    }, request.RequestToken);
            }
            catch (Exception ex)
            {
                // Only AccrueLimit gets its own exception tag; check, reverse and cancel all get
                // SFM_CHECKLIMIT_EXCEPTION.
                sfm.BehaviorTag = action == Constants.LimitActions.AccrueLimit ? Constants.SFM_ACCRUELIMIT_EXCEPTION : Constants.SFM_CHECKLIMIT_EXCEPTION;
                Services.Log.Error("Error in " + action, request.RequestToken, ex);
                // The exception event reports return code -1 with the exception message as its
                // text.
                Publish(Constants.SysEvLimitException, new SysEvLimitException
                {
                    SysEvId = Guid.NewGuid().ToString(),
                    SysEvTag = Constants.SysEvLimitException,
                    SysEvDate = DateTime.Now,
                    LimitBaseInfo = BaseInfo(request, action, -1, ex.Message)
                }, request.RequestToken);
            }
            return result;
        }

        /// <summary>
        /// Copies the request fields, the action name and the given return code and text into the
        /// event payload.
        /// </summary>
        private static LimitBaseInfo BaseInfo(LimitRequest request, Constants.LimitActions action, int retCode, string retText)
        {
            return new LimitBaseInfo
            {
                LanguageCode = request.LanguageCode,
                ActivityTag = request.ActivityTag,
                Context = request.Context,
                Action = action.ToString(),
                LimitTicket = request.LimitTicket,
                DimensionsString = request.DimensionsString,
                RetCode = retCode,
                RetText = retText
            };
        }

        /// <summary>
        /// A system event that cannot be published is logged; it does not change the answer.
        /// </summary>
        private static void Publish(string eventType, object sysEvent, string requestToken)
        {
            try
            {
                // The event is sent as Newtonsoft JSON under its type name; the catch covers
                // serialization as well as the queue call.
                Services.MessageQueue.Publish(eventType, JsonConvert.SerializeObject(sysEvent));
            }
            catch (Exception ex)
            {
                Services.Log.Error("Error publishing " + eventType, requestToken, ex);
            }
        }
    }
}
