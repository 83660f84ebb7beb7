using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using TxLimits.Models.Database;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Data.SqlClient;
using System;
using Microsoft.EntityFrameworkCore.Storage;

namespace TxLimits.DAL
{
    /// <summary>
    /// Represents the AC_TxLimits Sql database. Direct operations on the
    /// database is NOT to be done via other clases (DAL) - should only be done by 
    /// this DB context (AC_TxLimitsContext)
    /// </summary>
    public partial class AC_TxLimitsContext : DbContext
    {
        /// <summary>
        /// Takes no inputs. Only the caller-built retCode and retError are sent, so the caller sets
        /// their direction and reads their values after the call. The int returned is the
        /// affected-row count from ExecuteSqlRaw, not a value carried by those parameters.
        /// </summary>
        public virtual int PurgeLimitTickets(SqlParameter retCode, SqlParameter retError)
        {
            // ExecuteSqlRaw runs on the context's connection and joins any transaction already
            // begun through Database, so a purge inside that transaction rolls back with it.
            return Database.ExecuteSqlRaw("PurgeLimitTickets", retCode, retError);
        }
        /// <summary>
        /// Six string inputs are wrapped here. sysEventName is caller-built in this method, while
        /// AccrueController and AccrueLimit take it as a plain string input, so here its direction
        /// is the caller's choice. A SqlParameter can sit in only one command's collection at a
        /// time, so a caller-built parameter reused across calls can be rejected.
        /// </summary>
        public virtual int TxLimits(string languageCode, string activity, string activityContext, string action, string limitTicket, string dimensionsString, SqlParameter sysEventName, SqlParameter resultXML, SqlParameter retCode, SqlParameter retError)
        {
            var languageCodeParameter = languageCode != null ?
                new SqlParameter("LanguageCode", languageCode) :
                new SqlParameter("LanguageCode", typeof(string));

            var activityParameter = activity != null ?
                new SqlParameter("Activity", activity) :
                new SqlParameter("Activity", typeof(string));

            var activityContextParameter = activityContext != null ?
                new SqlParameter("ActivityContext", activityContext) :
                new SqlParameter("ActivityContext", typeof(string));

            var actionParameter = action != null ?
                new SqlParameter("Action", action) :
                new SqlParameter("Action", typeof(string));

            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", typeof(string));

            var dimensionsStringParameter = dimensionsString != null ?
                new SqlParameter("DimensionsString", dimensionsString) :
                new SqlParameter("DimensionsString", typeof(string));

            // Ten arguments in signature order: the six wrapped inputs, then sysEventName,
            // resultXML, retCode and retError exactly as passed.
            return Database.ExecuteSqlRaw("TxLimits", languageCodeParameter, activityParameter, activityContextParameter, actionParameter, limitTicketParameter, dimensionsStringParameter, sysEventName, resultXML, retCode, retError);
        }
        /// <summary>
        /// It wraps 33 inputs and appends 8 caller-built parameters, from soP through retError, for
        /// 41 in all. soP and eoP are caller-built here, while AccrueLimit takes them as DateTime?
        /// inputs. Strings are tested against null; nullable ints, bools, dates and decimals are
        /// tested with HasValue.
        /// </summary>
        public virtual int AccrueController(string languageCode, int? classId, int? nodeId, int? nodeHLevel, string nodeChain, int? limitPeriodicityId, int? nodeLimitId, int? limitDefinitionId, string limitDefinitionTag, string txAction, bool? noThresholds, DateTime? dateNow, string sysEventId, string sysEventName, DateTime? seT, string limitTicket, int? ticketExpirySecs, bool? requiresTicket, bool? isRestrictive, bool? isSingleEvent, bool? isIPAP, bool? auditViolations, bool? isAccrualPositive, decimal? limitValue, decimal? accrualValue, string periodicityTag, string sQLUnit, int? multiplier, int? firstDOW, int? firstMOY, int? firstDOMOY, int? firstDOM, int? firstHOD, SqlParameter soP, SqlParameter eoP, SqlParameter previousValue, SqlParameter newValue, SqlParameter isAccrueCurrent, SqlParameter isViolation, SqlParameter retCode, SqlParameter retError)
        {
            var languageCodeParameter = languageCode != null ?
                new SqlParameter("LanguageCode", languageCode) :
                new SqlParameter("LanguageCode", typeof(string));

            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", typeof(int));

            var nodeIdParameter = nodeId.HasValue ?
                new SqlParameter("NodeId", nodeId) :
                new SqlParameter("NodeId", typeof(int));

            var nodeHLevelParameter = nodeHLevel.HasValue ?
                new SqlParameter("NodeHLevel", nodeHLevel) :
                new SqlParameter("NodeHLevel", typeof(int));

            var nodeChainParameter = nodeChain != null ?
                new SqlParameter("NodeChain", nodeChain) :
                new SqlParameter("NodeChain", typeof(string));

            var limitPeriodicityIdParameter = limitPeriodicityId.HasValue ?
                new SqlParameter("LimitPeriodicityId", limitPeriodicityId) :
                new SqlParameter("LimitPeriodicityId", typeof(int));

            var nodeLimitIdParameter = nodeLimitId.HasValue ?
                new SqlParameter("NodeLimitId", nodeLimitId) :
                new SqlParameter("NodeLimitId", typeof(int));                     

            var limitDefinitionIdParameter = limitDefinitionId.HasValue ?
                new SqlParameter("LimitDefinitionId", limitDefinitionId) :
                new SqlParameter("LimitDefinitionId", typeof(int));

            var limitDefinitionTagParameter = limitDefinitionTag != null ?
                new SqlParameter("LimitDefinitionTag", limitDefinitionTag) :
                new SqlParameter("LimitDefinitionTag", typeof(string));

            var txActionParameter = txAction != null ?
                new SqlParameter("TxAction", txAction) :
                new SqlParameter("TxAction", typeof(string));

            var noThresholdsParameter = noThresholds.HasValue ?
                new SqlParameter("NoThresholds", noThresholds) :
                new SqlParameter("NoThresholds", typeof(bool));

            // A DateTime value makes SqlClient infer SqlDbType.DateTime, whose range is narrower
            // than DateTime's, so DateTime.MinValue is rejected when the command runs.
            var dateNowParameter = dateNow.HasValue ?
                new SqlParameter("DateNow", dateNow) :
                new SqlParameter("DateNow", typeof(DateTime));

            var sysEventIdParameter = sysEventId != null ?
                new SqlParameter("SysEventId", sysEventId) :
                new SqlParameter("SysEventId", typeof(string));

            var sysEventNameParameter = sysEventName != null ?
                new SqlParameter("SysEventName", sysEventName) :
                new SqlParameter("SysEventName", typeof(string));

            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", typeof(DateTime));

            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", typeof(string));

            var ticketExpirySecsParameter = ticketExpirySecs.HasValue ?
                new SqlParameter("TicketExpirySecs", ticketExpirySecs) :
                new SqlParameter("TicketExpirySecs", typeof(int));

            var requiresTicketParameter = requiresTicket.HasValue ?
                new SqlParameter("RequiresTicket", requiresTicket) :
                new SqlParameter("RequiresTicket", typeof(bool));

            var isRestrictiveParameter = isRestrictive.HasValue ?
                new SqlParameter("IsRestrictive", isRestrictive) :
                new SqlParameter("IsRestrictive", typeof(bool));

            var isSingleEventParameter = isSingleEvent.HasValue ?
                new SqlParameter("IsSingleEvent", isSingleEvent) :
                new SqlParameter("IsSingleEvent", typeof(bool));

            var isIPAPParameter = isIPAP.HasValue ?
                new SqlParameter("IsIPAP", isIPAP) :
                new SqlParameter("IsIPAP", typeof(bool));

            var auditViolationsParameter = auditViolations.HasValue ?
                new SqlParameter("AuditViolations", auditViolations) :
                new SqlParameter("AuditViolations", typeof(bool));

            var isAccrualPositiveParameter = isAccrualPositive.HasValue ?
                new SqlParameter("IsAccrualPositive", isAccrualPositive) :
                new SqlParameter("IsAccrualPositive", typeof(bool));

            // A decimal value infers SqlDbType.Decimal. Precision and scale are not set here, so
            // they are taken from the value itself.
            var limitValueParameter = limitValue.HasValue ?
                new SqlParameter("LimitValue", limitValue) :
                new SqlParameter("LimitValue", typeof(decimal));

            var accrualValueParameter = accrualValue.HasValue ?
                new SqlParameter("AccrualValue", accrualValue) :
                new SqlParameter("AccrualValue", typeof(decimal));

            var periodicityTagParameter = periodicityTag != null ?
                new SqlParameter("PeriodicityTag", periodicityTag) :
                new SqlParameter("PeriodicityTag", typeof(string));

            var sQLUnitParameter = sQLUnit != null ?
                new SqlParameter("SQLUnit", sQLUnit) :
                new SqlParameter("SQLUnit", typeof(string));

            var multiplierParameter = multiplier.HasValue ?
                new SqlParameter("Multiplier", multiplier) :
                new SqlParameter("Multiplier", typeof(int));

            var firstDOWParameter = firstDOW.HasValue ?
                new SqlParameter("FirstDOW", firstDOW) :
                new SqlParameter("FirstDOW", typeof(int));

            var firstMOYParameter = firstMOY.HasValue ?
                new SqlParameter("FirstMOY", firstMOY) :
                new SqlParameter("FirstMOY", typeof(int));

            var firstDOMOYParameter = firstDOMOY.HasValue ?
                new SqlParameter("FirstDOMOY", firstDOMOY) :
                new SqlParameter("FirstDOMOY", typeof(int));

            var firstDOMParameter = firstDOM.HasValue ?
                new SqlParameter("FirstDOM", firstDOM) :
                new SqlParameter("FirstDOM", typeof(int));

            var firstHODParameter = firstHOD.HasValue ?
                new SqlParameter("FirstHOD", firstHOD) :
                new SqlParameter("FirstHOD", typeof(int));

            // 41 arguments: the 33 wrapped inputs in signature order, then soP, eoP,
            // previousValue, newValue, isAccrueCurrent, isViolation, retCode and retError.
            return Database.ExecuteSqlRaw("AccrueController", languageCodeParameter, classIdParameter, nodeIdParameter, nodeHLevelParameter, nodeChainParameter, limitPeriodicityIdParameter, nodeLimitIdParameter, limitDefinitionIdParameter, limitDefinitionTagParameter, txActionParameter, noThresholdsParameter, dateNowParameter, sysEventIdParameter, sysEventNameParameter, seTParameter, limitTicketParameter, ticketExpirySecsParameter, requiresTicketParameter, isRestrictiveParameter, isSingleEventParameter, isIPAPParameter, auditViolationsParameter, isAccrualPositiveParameter, limitValueParameter, accrualValueParameter, periodicityTagParameter, sQLUnitParameter, multiplierParameter, firstDOWParameter, firstMOYParameter, firstDOMOYParameter, firstDOMParameter, firstHODParameter, soP, eoP, previousValue, newValue, isAccrueCurrent, isViolation, retCode, retError);
        }
        /// <summary>
        /// It wraps 21 inputs and appends 5 caller-built parameters, for 26 in all. Unlike the
        /// other methods here, it also takes a caller-built exceptionText after retCode and
        /// retError.
        /// </summary>
        public virtual int AccrueLimit(bool? accrueCurrent, int? nodeLimitId, int? nodeLimitArchiveId, string txAction, DateTime? dateNow, string sysEventId, string sysEventName, DateTime? seT, string limitTicket, int? ticketExpirySecs, DateTime? soP, DateTime? eoP, bool? requiresTicket, bool? isRestrictive, bool? isSingleEvent, bool? isIPAP, bool? auditViolations, bool? isAccrualPositive, decimal? limitValue, decimal? accrualValue, decimal? previousConsumption, SqlParameter accruedConsumption, SqlParameter isViolation, SqlParameter retCode, SqlParameter retError, SqlParameter exceptionText)
        {
            var accrueCurrentParameter = accrueCurrent.HasValue ?
                new SqlParameter("AccrueCurrent", accrueCurrent) :
                new SqlParameter("AccrueCurrent", typeof(bool));

            var nodeLimitIdParameter = nodeLimitId.HasValue ?
                new SqlParameter("NodeLimitId", nodeLimitId) :
                new SqlParameter("NodeLimitId", typeof(int));

            var nodeLimitArchiveIdParameter = nodeLimitArchiveId.HasValue ?
                new SqlParameter("NodeLimitArchiveId", nodeLimitArchiveId) :
                new SqlParameter("NodeLimitArchiveId", typeof(int));

            var txActionParameter = txAction != null ?
                new SqlParameter("TxAction", txAction) :
                new SqlParameter("TxAction", typeof(string));

            var dateNowParameter = dateNow.HasValue ?
                new SqlParameter("DateNow", dateNow) :
                new SqlParameter("DateNow", typeof(DateTime));

            var sysEventIdParameter = sysEventId != null ?
                new SqlParameter("SysEventId", sysEventId) :
                new SqlParameter("SysEventId", typeof(string));

            var sysEventNameParameter = sysEventName != null ?
                new SqlParameter("SysEventName", sysEventName) :
                new SqlParameter("SysEventName", typeof(string));

            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", typeof(DateTime));

            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", typeof(string));

            var ticketExpirySecsParameter = ticketExpirySecs.HasValue ?
                new SqlParameter("TicketExpirySecs", ticketExpirySecs) :
                new SqlParameter("TicketExpirySecs", typeof(int));

            // soP and eoP are plain inputs here. AccrueController and GetSoPEoP take them as
            // caller-built parameters instead.
            var soPParameter = soP.HasValue ?
                new SqlParameter("SoP", soP) :
                new SqlParameter("SoP", typeof(DateTime));

            var eoPParameter = eoP.HasValue ?
                new SqlParameter("EoP", eoP) :
                new SqlParameter("EoP", typeof(DateTime));

            var requiresTicketParameter = requiresTicket.HasValue ?
                new SqlParameter("RequiresTicket", requiresTicket) :
                new SqlParameter("RequiresTicket", typeof(bool));

            var isRestrictiveParameter = isRestrictive.HasValue ?
                new SqlParameter("IsRestrictive", isRestrictive) :
                new SqlParameter("IsRestrictive", typeof(bool));

            var isSingleEventParameter = isSingleEvent.HasValue ?
                new SqlParameter("IsSingleEvent", isSingleEvent) :
                new SqlParameter("IsSingleEvent", typeof(bool));

            var isIPAPParameter = isIPAP.HasValue ?
                new SqlParameter("IsIPAP", isIPAP) :
                new SqlParameter("IsIPAP", typeof(bool));

            var auditViolationsParameter = auditViolations.HasValue ?
                new SqlParameter("AuditViolations", auditViolations) :
                new SqlParameter("AuditViolations", typeof(bool));

            var isAccrualPositiveParameter = isAccrualPositive.HasValue ?
                new SqlParameter("IsAccrualPositive", isAccrualPositive) :
                new SqlParameter("IsAccrualPositive", typeof(bool));

            var limitValueParameter = limitValue.HasValue ?
                new SqlParameter("LimitValue", limitValue) :
                new SqlParameter("LimitValue", typeof(decimal));

            var accrualValueParameter = accrualValue.HasValue ?
                new SqlParameter("AccrualValue", accrualValue) :
                new SqlParameter("AccrualValue", typeof(decimal));

            var previousConsumptionParameter = previousConsumption.HasValue ?
                new SqlParameter("PreviousConsumption", previousConsumption) :
                new SqlParameter("PreviousConsumption", typeof(decimal));

            // 26 arguments: the 21 wrapped inputs in signature order, then accruedConsumption,
            // isViolation, retCode, retError and exceptionText.
            return Database.ExecuteSqlRaw("AccrueLimit", accrueCurrentParameter, nodeLimitIdParameter, nodeLimitArchiveIdParameter, txActionParameter, dateNowParameter, sysEventIdParameter, sysEventNameParameter, seTParameter, limitTicketParameter, ticketExpirySecsParameter, soPParameter, eoPParameter, requiresTicketParameter, isRestrictiveParameter, isSingleEventParameter, isIPAPParameter, auditViolationsParameter, isAccrualPositiveParameter, limitValueParameter, accrualValueParameter, previousConsumptionParameter, accruedConsumption, isViolation, retCode, retError, exceptionText);
        }
        /// <summary>
        /// nodeId, nodeHNode and nodeHLevel are caller-built, so the caller sets their direction
        /// and reads their values. Only parentNodeId, classId, extId and extTag are wrapped here.
        /// </summary>
        public virtual int CreateNode(SqlParameter nodeId, int? parentNodeId, int? classId, string extId, string extTag, SqlParameter nodeHNode, SqlParameter nodeHLevel, SqlParameter retCode, SqlParameter retError)
        {
            var parentNodeIdParameter = parentNodeId.HasValue ?
                new SqlParameter("ParentNodeId", parentNodeId) :
                new SqlParameter("ParentNodeId", typeof(int));

            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", typeof(int));

            var extIdParameter = extId != null ?
                new SqlParameter("ExtId", extId) :
                new SqlParameter("ExtId", typeof(string));

            var extTagParameter = extTag != null ?
                new SqlParameter("ExtTag", extTag) :
                new SqlParameter("ExtTag", typeof(string));

            // Nine arguments in signature order. The caller-built nodeId leads, ahead of the four
            // wrapped inputs.
            return Database.ExecuteSqlRaw("CreateNode", nodeId, parentNodeIdParameter, classIdParameter, extIdParameter, extTagParameter, nodeHNode, nodeHLevel, retCode, retError);
        }
        /// <summary>
        /// Ten of the fifteen arguments are caller-built, limitValue among them. topCeiling is the
        /// only decimal wrapped here.
        /// </summary>
        public virtual int CreateNodeLimit(SqlParameter nLId, int? limitPeriodicityId, int? nodeId, string nodeChain, string nodeChainStr, SqlParameter isExplicit, SqlParameter nodeImplicitLimitId, SqlParameter limitValue, decimal? topCeiling, SqlParameter consumption, SqlParameter startOfPeriod, SqlParameter endOfPeriod, SqlParameter status, SqlParameter retCode, SqlParameter retError)
        {
            var limitPeriodicityIdParameter = limitPeriodicityId.HasValue ?
                new SqlParameter("LimitPeriodicityId", limitPeriodicityId) :
                new SqlParameter("LimitPeriodicityId", typeof(int));

            var nodeIdParameter = nodeId.HasValue ?
                new SqlParameter("NodeId", nodeId) :
                new SqlParameter("NodeId", typeof(int));

            var nodeChainParameter = nodeChain != null ?
                new SqlParameter("NodeChain", nodeChain) :
                new SqlParameter("NodeChain", typeof(string));

            var nodeChainStrParameter = nodeChainStr != null ?
                new SqlParameter("NodeChainStr", nodeChainStr) :
                new SqlParameter("NodeChainStr", typeof(string));

            var topCeilingParameter = topCeiling.HasValue ?
                new SqlParameter("TopCeiling", topCeiling) :
                new SqlParameter("TopCeiling", typeof(decimal));

            // The list follows the signature exactly. The wrapped TopCeiling sits between the
            // caller-built limitValue and consumption, and the caller-built isExplicit,
            // nodeImplicitLimitId and limitValue come between NodeChainStr and it.
            return Database.ExecuteSqlRaw("CreateNodeLimit", nLId, limitPeriodicityIdParameter, nodeIdParameter, nodeChainParameter, nodeChainStrParameter, isExplicit, nodeImplicitLimitId, limitValue, topCeilingParameter, consumption, startOfPeriod, endOfPeriod, status, retCode, retError);
        }
        /// <summary>
        /// soP and eoP are caller-built and go second and third, right after SeT. lastSoP and
        /// lastEoP are plain DateTime? inputs. Ten wrapped plus four caller-built gives 14
        /// arguments.
        /// </summary>
        public virtual int GetSoPEoP(DateTime? seT, SqlParameter soP, SqlParameter eoP, int? firstDOW, int? firstMOY, int? firstDOMOY, int? firstDOM, int? firstHOD, string sQLUnit, int? multiplier, DateTime? lastSoP, DateTime? lastEoP, SqlParameter retCode, SqlParameter retError)
        {
            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", typeof(DateTime));

            var firstDOWParameter = firstDOW.HasValue ?
                new SqlParameter("FirstDOW", firstDOW) :
                new SqlParameter("FirstDOW", typeof(int));

            var firstMOYParameter = firstMOY.HasValue ?
                new SqlParameter("FirstMOY", firstMOY) :
                new SqlParameter("FirstMOY", typeof(int));

            var firstDOMOYParameter = firstDOMOY.HasValue ?
                new SqlParameter("FirstDOMOY", firstDOMOY) :
                new SqlParameter("FirstDOMOY", typeof(int));

            var firstDOMParameter = firstDOM.HasValue ?
                new SqlParameter("FirstDOM", firstDOM) :
                new SqlParameter("FirstDOM", typeof(int));

            var firstHODParameter = firstHOD.HasValue ?
                new SqlParameter("FirstHOD", firstHOD) :
                new SqlParameter("FirstHOD", typeof(int));

            var sQLUnitParameter = sQLUnit != null ?
                new SqlParameter("SQLUnit", sQLUnit) :
                new SqlParameter("SQLUnit", typeof(string));

            var multiplierParameter = multiplier.HasValue ?
                new SqlParameter("Multiplier", multiplier) :
                new SqlParameter("Multiplier", typeof(int));

            var lastSoPParameter = lastSoP.HasValue ?
                new SqlParameter("LastSoP", lastSoP) :
                new SqlParameter("LastSoP", typeof(DateTime));

            var lastEoPParameter = lastEoP.HasValue ?
                new SqlParameter("LastEoP", lastEoP) :
                new SqlParameter("LastEoP", typeof(DateTime));

            // Order matches the signature, so the caller-built soP and eoP stay between SeT and
            // FirstDOW rather than being grouped with retCode and retError.
            return Database.ExecuteSqlRaw("GetSoPEoP", seTParameter, soP, eoP, firstDOWParameter, firstMOYParameter, firstDOMOYParameter, firstDOMParameter, firstHODParameter, sQLUnitParameter, multiplierParameter, lastSoPParameter, lastEoPParameter, retCode, retError);
        }
        /// <summary>
        /// Five inputs are wrapped. classChain and classHPathId come from the caller along with
        /// retCode and retError, for 9 arguments in all.
        /// </summary>
        public virtual int GMDGetClassChain(int? classId, string action, int? checkClassId, string direction, string delimiter, SqlParameter classChain, SqlParameter classHPathId, SqlParameter retCode, SqlParameter retError)
        {
            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", typeof(int));

            var actionParameter = action != null ?
                new SqlParameter("Action", action) :
                new SqlParameter("Action", typeof(string));

            var checkClassIdParameter = checkClassId.HasValue ?
                new SqlParameter("CheckClassId", checkClassId) :
                new SqlParameter("CheckClassId", typeof(int));

            var directionParameter = direction != null ?
                new SqlParameter("Direction", direction) :
                new SqlParameter("Direction", typeof(string));

            var delimiterParameter = delimiter != null ?
                new SqlParameter("Delimiter", delimiter) :
                new SqlParameter("Delimiter", typeof(string));

            // Nine arguments in signature order: the five wrapped inputs, then classChain,
            // classHPathId, retCode and retError as passed.
            return Database.ExecuteSqlRaw("GMDGetClassChain", classIdParameter, actionParameter, checkClassIdParameter, directionParameter, delimiterParameter, classChain, classHPathId, retCode, retError);
        }
    }
}
