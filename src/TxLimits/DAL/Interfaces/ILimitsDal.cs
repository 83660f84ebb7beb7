/*
 * Declares the limits data access layer. ManageLimits and the purge, reset, update and definition
 * calls report results through out return codes and error strings. The Find methods query limits
 * entities by predicate with optional include expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorneBex.Interfaces;

namespace TxLimits.DAL.Interfaces
{
    public interface ILimitsDal
    {
        /// <summary>
        /// Returns a string and also hands back a numeric code, an error text and an event name
        /// through out parameters. The dimensions arrive as one string, not a collection.
        /// </summary>
        string ManageLimits(
            string languageCode,
            string activityTag,
            string activityContext,
            string action,
            string ticket,
            string dimensionsString,
            out int returnedCode,
            out string returnedError,
            out string eventName);

        /// <summary>
        /// These two Find methods return IQueryable, so their queries run only when enumerated and
        /// can still be composed.
        /// </summary>
        IQueryable<ActivityDimensions> FindActivityDimensions(Expression<Func<ActivityDimensions, bool>> predicate, params Expression<Func<ActivityDimensions, object>>[] includes);

        IQueryable<ActivityClassHPathes> FindActivityClassHPathes(Expression<Func<ActivityClassHPathes, bool>> predicate, params Expression<Func<ActivityClassHPathes, object>>[] includes);

        /// <summary>
        /// From here the Find methods return List, so results are already materialised and any
        /// further LINQ filtering runs in memory.
        /// </summary>
        List<Classes> FindClasses(Expression<Func<Classes, bool>> predicate, params Expression<Func<Classes, object>>[] includes);

        List<Nodes> FindNodes(Expression<Func<Nodes, bool>> predicate, params Expression<Func<Nodes, object>>[] includes);

        List<LimitDefinitions> FindLimitDefinitions(Expression<Func<LimitDefinitions, bool>> predicate, params Expression<Func<LimitDefinitions, object>>[] includes);

        List<LimitPeriodicities> FindLimitPeriodicities(Expression<Func<LimitPeriodicities, bool>> predicate, params Expression<Func<LimitPeriodicities, object>>[] includes);

        List<NodeLimits> FindNodeLimits(Expression<Func<NodeLimits, bool>> predicate, params Expression<Func<NodeLimits, object>>[] includes);

        List<NodeLimitProvisions> FindNodeLimitsProvisions(Expression<Func<NodeLimitProvisions, bool>> predicate, params Expression<Func<NodeLimitProvisions, object>>[] includes);

        /// <summary>
        /// Reports its outcome only through the out code and error, like the reset, update and
        /// definition calls that follow.
        /// </summary>
        void PurgeLimitTickets(out int retCode, out string retError);

        void ForceResetLimits(string languageCode, string nodeChain, string limitDefinitionTag, int? limitPeriodicityId,
            out int returnedCode, out string returnedError);

        void UpdateLimit(string languageCode, string classPathPayload, string nodeChain, int? limitPeriodicityId, bool setToImplicit, decimal? explicitLimitValue, out int returnedCode, out string returnedError);

        string GetLimitDefintions(string languageCode, string logicalClasses, out int returnedCode, out string returnedError);
    }
}
