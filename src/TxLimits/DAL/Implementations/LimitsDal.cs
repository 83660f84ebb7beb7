/*
 * Reads and changes limit data for the service. ManageLimits and PurgeLimitTickets call procedures
 * on the context and pass their output parameters back through out arguments. ForceResetLimits and
 * UpdateLimit load node limits, edit them in memory and save them with the unit of work's Commit.
 * GetLimitDefintions parses the requested logical classes from XML, loads the matching node limits
 * with their related rows, and serializes a MetricPeriodicities tree back to XML. The methods that
 * report a code use 0 on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using TxLimits.DAL.Interfaces;
using TxLimits.Service.Common;
using TxLimits.Service.Entities.SPResults;
using SPInput = TxLimits.Service.Entities.SPInput;

namespace TxLimits.DAL.Implementations
{
    /// <summary>
    /// The limits data layer: the limit actions and the ticket purge run in the database's
    /// procedures, the rest through EF over one AC_TxLimitsContext kept for this instance's life
    /// (the finders' queries run on it).
    /// </summary>
    public class LimitsDal : ILimitsDal
    {
        /// <summary>
        /// The same instance is handed to the unit of work, so the procedure calls, the finders and
        /// Commit all work on one context.
        /// </summary>
        private readonly AC_TxLimitsContext _context;
        private readonly LimitsUnitOfWork _unitOfWork;

        public LimitsDal()
        {
            _context = new AC_TxLimitsContext();
            _unitOfWork = new LimitsUnitOfWork(_context);
        }

        public string ManageLimits(string languageCode, string activityTag, string activityContext, string action, string ticket, string dimensionsString, out int returnedCode, out string returnedError, out string eventName)
        {
            // Output parameters that the procedure fills; size -1 makes ResultXML nvarchar(max),
            // so result XML of any length comes back whole.
            var sysEventName = new SqlParameter("SysEventName", SqlDbType.NVarChar, 100) { Direction = ParameterDirection.Output };
            var resultXML = new SqlParameter("ResultXML", SqlDbType.NVarChar, -1) { Direction = ParameterDirection.Output };
            var retCode = new SqlParameter("RetCode", SqlDbType.Int) { Direction = ParameterDirection.Output };
            var retError = new SqlParameter("RetError", SqlDbType.NVarChar, 4000) { Direction = ParameterDirection.Output };

            _context.TxLimits(languageCode, activityTag, activityContext, action, ticket, dimensionsString, sysEventName, resultXML, retCode, retError);

            // A database NULL arrives as DBNull, which 'as int?' turns into null, so a missing
            // code reads as 0; the string outputs become null the same way.
            returnedCode = retCode.Value as int? ?? 0;
            returnedError = retError.Value as string;
            eventName = sysEventName.Value as string;
            return resultXML.Value as string;
        }

        /// <summary>
        /// Returns the query unexecuted: it runs on the shared context only when the caller
        /// enumerates it, unlike the List finders below, which run at once.
        /// </summary>
        public IQueryable<ActivityDimensions> FindActivityDimensions(Expression<Func<ActivityDimensions, bool>> predicate, params Expression<Func<ActivityDimensions, object>>[] includes)
        {
            return _unitOfWork.ActivityDimensions.Find(predicate, includes);
        }

        public IQueryable<ActivityClassHPathes> FindActivityClassHPathes(Expression<Func<ActivityClassHPathes, bool>> predicate, params Expression<Func<ActivityClassHPathes, object>>[] includes)
        {
            return _unitOfWork.ActivityClassHPathes.Find(predicate, includes);
        }

        public List<Classes> FindClasses(Expression<Func<Classes, bool>> predicate, params Expression<Func<Classes, object>>[] includes)
        {
            return _unitOfWork.Classes.Find(predicate, includes).ToList();
        }

        public List<Nodes> FindNodes(Expression<Func<Nodes, bool>> predicate, params Expression<Func<Nodes, object>>[] includes)
        {
            return _unitOfWork.Nodes.Find(predicate, includes).ToList();
        }

        public List<LimitDefinitions> FindLimitDefinitions(Expression<Func<LimitDefinitions, bool>> predicate, params Expression<Func<LimitDefinitions, object>>[] includes)
        {
            return _unitOfWork.LimitDefinitions.Find(predicate, includes).ToList();
        }

        public List<LimitPeriodicities> FindLimitPeriodicities(Expression<Func<LimitPeriodicities, bool>> predicate, params Expression<Func<LimitPeriodicities, object>>[] includes)
        {
            return _unitOfWork.LimitPeriodicities.Find(predicate, includes).ToList();
        }

        public List<NodeLimits> FindNodeLimits(Expression<Func<NodeLimits, bool>> predicate, params Expression<Func<NodeLimits, object>>[] includes)
        {
            return _unitOfWork.NodeLimits.Find(predicate, includes).ToList();
        }

        public List<NodeLimitProvisions> FindNodeLimitsProvisions(Expression<Func<NodeLimitProvisions, bool>> predicate, params Expression<Func<NodeLimitProvisions, object>>[] includes)
        {
            return _unitOfWork.NodeLimitProvisions.Find(predicate, includes).ToList();
        }

        public void PurgeLimitTickets(out int retCode, out string retError)
        {
            var retCodeParameter = new SqlParameter("RetCode", SqlDbType.Int) { Direction = ParameterDirection.Output };
            var retErrorParameter = new SqlParameter("RetError", SqlDbType.NVarChar, 4000) { Direction = ParameterDirection.Output };

            _context.PurgeLimitTickets(retCodeParameter, retErrorParameter);

            // Same NULL handling as in ManageLimits: a missing code reads as 0 and a missing error
            // as null.
            retCode = retCodeParameter.Value as int? ?? 0;
            retError = retErrorParameter.Value as string;
        }

        /// <summary>
        /// Sets the consumption of the node limits of the node chain and limit definition (of one
        /// limit periodicity when given) back to zero.
        /// </summary>
        public void ForceResetLimits(string languageCode, string nodeChain, string limitDefinitionTag, int? limitPeriodicityId, out int returnedCode, out string returnedError)
        {
            // A null limitPeriodicityId matches every periodicity of the node chain and limit
            // definition; a value narrows the match to that one periodicity.
            var nodeLimits = _unitOfWork.NodeLimits.Find(n => n.NodeChain == nodeChain && n.LimitPeriodicity.LimitDefinition.Tag == limitDefinitionTag
                && (limitPeriodicityId == null || n.LimitPeriodicityId == limitPeriodicityId)).ToList();
            // When nothing matches, the method returns code 1 with the not-found message and
            // writes nothing.
            if (!nodeLimits.Any())
            {
                returnedCode = 1;
                returnedError = Constants.SFM_NODE_LIMIT_RECORD_NOT_FOUND;
                return;
            }
            // Every matched row gets the same UTC reset time, and one Commit saves all of them
            // together.
            foreach (var nodeLimit in nodeLimits)
            {
                nodeLimit.Consumption = 0;
                nodeLimit.LastResetDate = DateTime.UtcNow;
            }
            _unitOfWork.Commit();
            returnedCode = 0;
            returnedError = null;
        }

        /// <summary>
        /// Writes the node limits' value: the implicit limit's value when setToImplicit, otherwise
        /// explicitLimitValue, which may not exceed the implicit limit's top ceiling.
        /// </summary>
        public void UpdateLimit(string languageCode, string classPathPayload, string nodeChain, int? limitPeriodicityId, bool setToImplicit, decimal? explicitLimitValue, out int returnedCode, out string returnedError)
        {
            // NodeImplicitLimit is loaded with each row because both the checks and the implicit
            // write below read it.
            var nodeLimits = _unitOfWork.NodeLimits.Find(n => n.NodeChain == nodeChain && (limitPeriodicityId == null || n.LimitPeriodicityId == limitPeriodicityId), n => n.NodeImplicitLimit).ToList();
            // Set before the checks so that every early return reports 1; only a completed write
            // sets 0.
            returnedCode = 1;
            // The checks run in order and the first failure wins: no rows; implicit requested but
            // some row lacks an implicit value; explicit requested with no value, or above some
            // row's TopCeiling. A missing implicit limit or TopCeiling makes the comparison false,
            // so such a row imposes no ceiling: explicit 500 against ceilings 400 and null fails
            // on the 400, and against null alone it passes.
            returnedError = !nodeLimits.Any() ? Constants.SFM_NODE_LIMIT_RECORD_NOT_FOUND
                : setToImplicit && nodeLimits.Any(n => n.NodeImplicitLimit?.Value == null) ? Constants.SFM_NO_IMPLICIT_LIMIT_DEFINITION_FOUND
                : !setToImplicit && (explicitLimitValue == null || nodeLimits.Any(n => explicitLimitValue > n.NodeImplicitLimit?.TopCeiling)) ? Constants.SFM_LIMIT_VALUE_EXCEEDED_TOP_CEILING
                : null;
            // The chain above yields null when every check passes, so returnedError is already
            // null on success.
            if (returnedError != null)
                return;
            foreach (var nodeLimit in nodeLimits)
            {
                nodeLimit.IsExplicit = !setToImplicit;
                // When setToImplicit, Value.Value cannot meet a null here, because the check above
                // rejected any row without an implicit value; IsExplicit records which source was
                // used.
                nodeLimit.LimitValue = setToImplicit ? nodeLimit.NodeImplicitLimit.Value.Value : explicitLimitValue.Value;
            }
            _unitOfWork.Commit();
            returnedCode = 0;
        }

        /// <summary>
        /// The limit periodicities with node limits on the given node tags of each logical class,
        /// as MetricPeriodicities XML. logicalClasses is the XML of the logical classes and their
        /// node tags (&lt;LogicalClasses&gt;&lt;LogicalClass&gt;...).
        /// </summary>
        public string GetLimitDefintions(string languageCode, string logicalClasses, out int returnedCode, out string returnedError)
        {
            // The root element must be LogicalClasses holding LogicalClass items; malformed XML
            // throws from Deserialize instead of returning a code.
            var requested = (List<SPInput.LogicalClass>)new XmlSerializer(typeof(List<SPInput.LogicalClass>), new XmlRootAttribute("LogicalClasses")).Deserialize(new StringReader(logicalClasses));
            var logicalClassTags = requested.Select(l => l.LogicalClassTag).ToList();
            // Node tags of all requested classes go into one pool, and classes without NodeTags
            // are skipped; a node matches if its ExtTag is anywhere in the pool and its class
            // links to any requested logical class.
            var nodeTags = requested.Where(l => l.NodeTags?.NodeTag != null).SelectMany(l => l.NodeTags.NodeTag).ToList();

            // The includes load the details, the implicit limit, the violations and the
            // periodicity data in this same query, because the loop below reads all of them.
            var nodeLimits = _unitOfWork.NodeLimits.Find(n => nodeTags.Contains(n.Node.ExtTag) && n.Node.Class.ClassLogicalClasses.Any(c => logicalClassTags.Contains(c.LogicalClass.Tag)),
                n => n.Node.Class.ClassLogicalClasses.First().LogicalClass.LogicalClassDetails, n => n.Node.Class.ClassDetails, n => n.NodeImplicitLimit,
                n => n.NodeLimitViolations, n => n.LimitPeriodicity.LimitDefinition.LimitDefinitionDetails, n => n.LimitPeriodicity.Periodicity.PeriodicityDetails).ToList();

            var result = new MetricPeriodicities { MetricPeriodicity = new List<MetricPeriodicity>() };
            // One MetricPeriodicity per limit periodicity found; periodicities with no matching
            // node limit are not listed.
            foreach (var group in nodeLimits.GroupBy(n => n.LimitPeriodicity))
            {
                var definition = group.Key.LimitDefinition;
                // Details fall back from the asked language to the first row and then to an empty
                // object, so the name and affixes come out null instead of throwing.
                var details = definition.LimitDefinitionDetails.FirstOrDefault(d => d.LanguageCode == languageCode) ?? definition.LimitDefinitionDetails.FirstOrDefault() ?? new LimitDefinitionDetails();
                var periodicityDetails = group.Key.Periodicity.PeriodicityDetails.FirstOrDefault(d => d.LanguageCode == languageCode) ?? group.Key.Periodicity.PeriodicityDetails.FirstOrDefault();
                // The implicit limit figures come from the first node limit in the group that has
                // one; if none has one, they are all null.
                var implicitLimit = group.Select(n => n.NodeImplicitLimit).FirstOrDefault(i => i != null);
                // Formats with N (group separators) or F and the precision, 2 when unset, between
                // ShortPrefix and ShortSuffix. For example, 1234.5 with separators and no
                // precision uses N2, which reads 1,234.50 under an English culture; the current
                // culture sets the separators. A null value gives null, not a bare prefix and
                // suffix.
                Func<decimal?, string> display = v => v == null ? null : details.ShortPrefix + v.Value.ToString((definition.Use1000Separator == true ? "N" : "F") + (definition.DecimalPrecision ?? 2)) + details.ShortSuffix;
                // Every value goes out as text: bools as True or False, period bounds in
                // round-trip o format. Logical classes are limited to the requested tags, each
                // class is listed once, and names come only in the asked language. A violation
                // counts as current if it is on or after StartOfPeriod, so a null start gives
                // count 0 and a null largest. A violation's size is NewValue minus LimitValue,
                // e.g. 120 against 100 gives 20.
                result.MetricPeriodicity.Add(new MetricPeriodicity
                {
                    MetricDefinitionId = definition.Id,
                    MetricDefinitionTag = definition.Tag,
                    MetricDefinitionName = details.Name,
                    MetricShortDescription = details.ShortDescription,
                    MetricShortPrefix = details.ShortPrefix,
                    MetricLongPrefix = details.LongPrefix,
                    MetricShortSuffix = details.ShortSuffix,
                    MetricLongSuffix = details.LongSuffix,
                    IsRestrictive = definition.IsRestrictive.ToString(),
                    MetricPeriodicityId = group.Key.Id,
                    PeriodicityTag = group.Key.Periodicity.Tag,
                    PeriodicityIsSingleEvent = group.Key.Periodicity.IsSingleEvent.ToString(),
                    PeriodicityName = periodicityDetails?.Name,
                    ImplicitLimitNodeChain = implicitLimit?.NodeChain,
                    ImplicitLimitValue = implicitLimit?.Value?.ToString(),
                    ImplicitLimitValueDisplay = display(implicitLimit?.Value),
                    ImplicitLimitTopCeiling = implicitLimit?.TopCeiling?.ToString(),
                    ImplicitLimitTopCeilingDisplay = display(implicitLimit?.TopCeiling),
                    LogicalClasses = group.SelectMany(n => n.Node.Class.ClassLogicalClasses).Where(c => logicalClassTags.Contains(c.LogicalClass.Tag)).GroupBy(c => c.LogicalClass)
                        .Select(l => new LogicalClass
                        {
                            LogicalClassTag = l.Key.Tag,
                            LogicalClassName = l.Key.LogicalClassDetails.FirstOrDefault(d => d.LanguageCode == languageCode)?.Name,
                            LogicalClassDescription = l.Key.LogicalClassDetails.FirstOrDefault(d => d.LanguageCode == languageCode)?.Description,
                            Classes = l.Select(c => c.Class).Distinct().Select(c => new Class
                            {
                                ClassTag = c.Tag,
                                ClassDimName = c.DimName,
                                ClassDimXPath = c.DimXPath,
                                ClassName = c.ClassDetails.FirstOrDefault(d => d.LanguageCode == languageCode)?.Name,
                                ClassDescription = c.ClassDetails.FirstOrDefault(d => d.LanguageCode == languageCode)?.Description
                            }).ToList()
                        }).ToList(),
                    NodeLimits = group.Select(n => new NodeLimit
                    {
                        NodeTag = n.Node.ExtTag,
                        NodeChain = n.NodeChain,
                        IsExplicit = n.IsExplicit.ToString(),
                        LimitValue = n.LimitValue.ToString(),
                        LimitValueDisplay = display(n.LimitValue),
                        Consumption = n.Consumption.ToString(),
                        ConsumptionDisplay = display(n.Consumption),
                        StartOfPeriod = n.StartOfPeriod?.ToString("o"),
                        EndOfPeriod = n.EndOfPeriod?.ToString("o"),
                        ViolationsInCurrentPeriod = n.NodeLimitViolations.Count(v => v.ViolationDate >= n.StartOfPeriod).ToString(),
                        LargestViolationInCurrentPeriod = n.NodeLimitViolations.Where(v => v.ViolationDate >= n.StartOfPeriod).Max(v => (decimal?)(v.NewValue - v.LimitValue))?.ToString(),
                        TotalViolations = n.NodeLimitViolations.Count.ToString(),
                        LargestViolationOverall = n.NodeLimitViolations.Max(v => (decimal?)(v.NewValue - v.LimitValue))?.ToString()
                    }).ToList()
                });
            }

            // Serializes under the default root MetricPeriodicities; code 0 means the XML was
            // built, even if it lists no periodicities.
            var writer = new StringWriter();
            new XmlSerializer(typeof(MetricPeriodicities)).Serialize(writer, result);
            returnedCode = 0;
            returnedError = null;
            return writer.ToString();
        }
    }
}
