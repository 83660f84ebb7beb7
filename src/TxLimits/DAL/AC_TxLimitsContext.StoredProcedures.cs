/*
 * Wraps stored procedures as methods on the context. Each method turns its plain .NET arguments
 * into named SqlParameter objects and hands them to the shared Exec helper, together with
 * parameters the caller builds. Any null input becomes DBNull.Value, so the procedure receives SQL
 * NULL rather than a missing argument. Results come back through the caller-built SqlParameter
 * objects, whose Value is set once the call returns. Exec picks SQL Server EXEC syntax or
 * PostgreSQL CALL syntax from the active provider, so each wrapper runs unchanged on both.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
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
        /// Takes no input values, so the procedure is called with only the two caller-built
        /// parameters. They need a non-Input Direction for their values to be read back. The int
        /// returned is what ExecuteSqlRaw reports, not the procedure's own status, so the outcome
        /// is read from retCode and retError.
        /// </summary>
        public virtual int PurgeLimitTickets(SqlParameter retCode, SqlParameter retError)
        {
            // Example: with retCode and retError named RetCode and RetError and both set to
            // Output, SQL Server receives EXEC PurgeLimitTickets @RetCode OUTPUT, @RetError
            // OUTPUT, and PostgreSQL receives CALL "PurgeLimitTickets"(@RetCode, @RetError).
            return Exec("PurgeLimitTickets", retCode, retError);
        }
        /// <summary>
        /// Converts six string inputs and then appends the four caller-built parameters
        /// sysEventName, resultXML, retCode and retError as given. Any of those with a non-Input
        /// Direction gets its result value written back into the same object after the call.
        /// </summary>
        public virtual int TxLimits(string languageCode, string activity, string activityContext, string action, string limitTicket, string dimensionsString, SqlParameter sysEventName, SqlParameter resultXML, SqlParameter retCode, SqlParameter retError)
        {
            // Null maps to DBNull.Value because in SqlClient a parameter whose Value is null is
            // not sent at all. The explicit DBNull keeps the argument present as SQL NULL.
            var languageCodeParameter = languageCode != null ?
                new SqlParameter("LanguageCode", languageCode) :
                new SqlParameter("LanguageCode", DBNull.Value);

            var activityParameter = activity != null ?
                new SqlParameter("Activity", activity) :
                new SqlParameter("Activity", DBNull.Value);

            var activityContextParameter = activityContext != null ?
                new SqlParameter("ActivityContext", activityContext) :
                new SqlParameter("ActivityContext", DBNull.Value);

            var actionParameter = action != null ?
                new SqlParameter("Action", action) :
                new SqlParameter("Action", DBNull.Value);

            // Only null becomes SQL NULL; an empty LimitTicket string is forwarded as an empty
            // string.
            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", DBNull.Value);

            // dimensionsString is passed as a single string value, and this method does not parse
            // or check it.
            var dimensionsStringParameter = dimensionsString != null ?
                new SqlParameter("DimensionsString", dimensionsString) :
                new SqlParameter("DimensionsString", DBNull.Value);

            // The order is the six converted inputs, then the four caller-built parameters.
            // Neither the EXEC nor the CALL text names the target procedure parameters, so each
            // value lands by position, and reordering this list would shift values onto different
            // procedure parameters on both providers.
            return Exec("TxLimits", languageCodeParameter, activityParameter, activityContextParameter, actionParameter, limitTicketParameter, dimensionsStringParameter, sysEventName, resultXML, retCode, retError);
        }
        /// <summary>
        /// All scalar inputs are converted first. The caller-built parameters soP, eoP,
        /// previousValue, newValue, isAccrueCurrent, isViolation, retCode and retError are then
        /// appended last, in that order.
        /// </summary>
        public virtual int AccrueController(string languageCode, int? classId, int? nodeId, int? nodeHLevel, string nodeChain, int? limitPeriodicityId, int? nodeLimitId, int? limitDefinitionId, string limitDefinitionTag, string txAction, bool? noThresholds, DateTime? dateNow, string sysEventId, string sysEventName, DateTime? seT, string limitTicket, int? ticketExpirySecs, bool? requiresTicket, bool? isRestrictive, bool? isSingleEvent, bool? isIPAP, bool? auditViolations, bool? isAccrualPositive, decimal? limitValue, decimal? accrualValue, string periodicityTag, string sQLUnit, int? multiplier, int? firstDOW, int? firstMOY, int? firstDOMOY, int? firstDOM, int? firstHOD, SqlParameter soP, SqlParameter eoP, SqlParameter previousValue, SqlParameter newValue, SqlParameter isAccrueCurrent, SqlParameter isViolation, SqlParameter retCode, SqlParameter retError)
        {
            var languageCodeParameter = languageCode != null ?
                new SqlParameter("LanguageCode", languageCode) :
                new SqlParameter("LanguageCode", DBNull.Value);

            // For value types HasValue picks the branch. A non-null int? is boxed as a plain int,
            // from which SqlParameter infers an integer type.
            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", DBNull.Value);

            var nodeIdParameter = nodeId.HasValue ?
                new SqlParameter("NodeId", nodeId) :
                new SqlParameter("NodeId", DBNull.Value);

            var nodeHLevelParameter = nodeHLevel.HasValue ?
                new SqlParameter("NodeHLevel", nodeHLevel) :
                new SqlParameter("NodeHLevel", DBNull.Value);

            var nodeChainParameter = nodeChain != null ?
                new SqlParameter("NodeChain", nodeChain) :
                new SqlParameter("NodeChain", DBNull.Value);

            var limitPeriodicityIdParameter = limitPeriodicityId.HasValue ?
                new SqlParameter("LimitPeriodicityId", limitPeriodicityId) :
                new SqlParameter("LimitPeriodicityId", DBNull.Value);

            var nodeLimitIdParameter = nodeLimitId.HasValue ?
                new SqlParameter("NodeLimitId", nodeLimitId) :
                new SqlParameter("NodeLimitId", DBNull.Value);                     

            var limitDefinitionIdParameter = limitDefinitionId.HasValue ?
                new SqlParameter("LimitDefinitionId", limitDefinitionId) :
                new SqlParameter("LimitDefinitionId", DBNull.Value);

            var limitDefinitionTagParameter = limitDefinitionTag != null ?
                new SqlParameter("LimitDefinitionTag", limitDefinitionTag) :
                new SqlParameter("LimitDefinitionTag", DBNull.Value);

            var txActionParameter = txAction != null ?
                new SqlParameter("TxAction", txAction) :
                new SqlParameter("TxAction", DBNull.Value);

            // A bool? that holds false is sent as false, not NULL. Only a null argument reaches
            // the procedure as NULL, so callers must pass null, not false, when they want NULL.
            var noThresholdsParameter = noThresholds.HasValue ?
                new SqlParameter("NoThresholds", noThresholds) :
                new SqlParameter("NoThresholds", DBNull.Value);

            // DateNow is forwarded as given and never replaced by the current time, so a null here
            // reaches the procedure as NULL.
            var dateNowParameter = dateNow.HasValue ?
                new SqlParameter("DateNow", dateNow) :
                new SqlParameter("DateNow", DBNull.Value);

            var sysEventIdParameter = sysEventId != null ?
                new SqlParameter("SysEventId", sysEventId) :
                new SqlParameter("SysEventId", DBNull.Value);

            var sysEventNameParameter = sysEventName != null ?
                new SqlParameter("SysEventName", sysEventName) :
                new SqlParameter("SysEventName", DBNull.Value);

            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", DBNull.Value);

            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", DBNull.Value);

            // ticketExpirySecs is forwarded as a raw integer with no conversion, so 300 reaches
            // the procedure as 300 and 0 as 0 rather than NULL.
            var ticketExpirySecsParameter = ticketExpirySecs.HasValue ?
                new SqlParameter("TicketExpirySecs", ticketExpirySecs) :
                new SqlParameter("TicketExpirySecs", DBNull.Value);

            var requiresTicketParameter = requiresTicket.HasValue ?
                new SqlParameter("RequiresTicket", requiresTicket) :
                new SqlParameter("RequiresTicket", DBNull.Value);

            var isRestrictiveParameter = isRestrictive.HasValue ?
                new SqlParameter("IsRestrictive", isRestrictive) :
                new SqlParameter("IsRestrictive", DBNull.Value);

            var isSingleEventParameter = isSingleEvent.HasValue ?
                new SqlParameter("IsSingleEvent", isSingleEvent) :
                new SqlParameter("IsSingleEvent", DBNull.Value);

            var isIPAPParameter = isIPAP.HasValue ?
                new SqlParameter("IsIPAP", isIPAP) :
                new SqlParameter("IsIPAP", DBNull.Value);

            var auditViolationsParameter = auditViolations.HasValue ?
                new SqlParameter("AuditViolations", auditViolations) :
                new SqlParameter("AuditViolations", DBNull.Value);

            var isAccrualPositiveParameter = isAccrualPositive.HasValue ?
                new SqlParameter("IsAccrualPositive", isAccrualPositive) :
                new SqlParameter("IsAccrualPositive", DBNull.Value);

            // Decimal inputs are boxed as decimal values with no rounding or scaling in this
            // method.
            var limitValueParameter = limitValue.HasValue ?
                new SqlParameter("LimitValue", limitValue) :
                new SqlParameter("LimitValue", DBNull.Value);

            var accrualValueParameter = accrualValue.HasValue ?
                new SqlParameter("AccrualValue", accrualValue) :
                new SqlParameter("AccrualValue", DBNull.Value);

            var periodicityTagParameter = periodicityTag != null ?
                new SqlParameter("PeriodicityTag", periodicityTag) :
                new SqlParameter("PeriodicityTag", DBNull.Value);

            var sQLUnitParameter = sQLUnit != null ?
                new SqlParameter("SQLUnit", sQLUnit) :
                new SqlParameter("SQLUnit", DBNull.Value);

            var multiplierParameter = multiplier.HasValue ?
                new SqlParameter("Multiplier", multiplier) :
                new SqlParameter("Multiplier", DBNull.Value);

            // FirstDOW through FirstHOD are forwarded without any range check here. For example,
            // FirstDOW = 9 is sent unchanged, so any bounds come from the procedure.
            var firstDOWParameter = firstDOW.HasValue ?
                new SqlParameter("FirstDOW", firstDOW) :
                new SqlParameter("FirstDOW", DBNull.Value);

            var firstMOYParameter = firstMOY.HasValue ?
                new SqlParameter("FirstMOY", firstMOY) :
                new SqlParameter("FirstMOY", DBNull.Value);

            var firstDOMOYParameter = firstDOMOY.HasValue ?
                new SqlParameter("FirstDOMOY", firstDOMOY) :
                new SqlParameter("FirstDOMOY", DBNull.Value);

            var firstDOMParameter = firstDOM.HasValue ?
                new SqlParameter("FirstDOM", firstDOM) :
                new SqlParameter("FirstDOM", DBNull.Value);

            var firstHODParameter = firstHOD.HasValue ?
                new SqlParameter("FirstHOD", firstHOD) :
                new SqlParameter("FirstHOD", DBNull.Value);

            // The caller-built parameters follow every converted input. Non-Input ones are updated
            // in place once the call completes, so the caller reads soP, eoP, previousValue,
            // newValue, isAccrueCurrent, isViolation, retCode and retError from its own objects
            // after this returns.
            return Exec("AccrueController", languageCodeParameter, classIdParameter, nodeIdParameter, nodeHLevelParameter, nodeChainParameter, limitPeriodicityIdParameter, nodeLimitIdParameter, limitDefinitionIdParameter, limitDefinitionTagParameter, txActionParameter, noThresholdsParameter, dateNowParameter, sysEventIdParameter, sysEventNameParameter, seTParameter, limitTicketParameter, ticketExpirySecsParameter, requiresTicketParameter, isRestrictiveParameter, isSingleEventParameter, isIPAPParameter, auditViolationsParameter, isAccrualPositiveParameter, limitValueParameter, accrualValueParameter, periodicityTagParameter, sQLUnitParameter, multiplierParameter, firstDOWParameter, firstMOYParameter, firstDOMOYParameter, firstDOMParameter, firstHODParameter, soP, eoP, previousValue, newValue, isAccrueCurrent, isViolation, retCode, retError);
        }
        /// <summary>
        /// Unlike AccrueController, the period bounds soP and eoP and the previousConsumption value
        /// arrive here as plain inputs. The caller-built parameters accruedConsumption,
        /// isViolation, retCode, retError and exceptionText go at the end, in that order.
        /// </summary>
        public virtual int AccrueLimit(bool? accrueCurrent, int? nodeLimitId, int? nodeLimitArchiveId, string txAction, DateTime? dateNow, string sysEventId, string sysEventName, DateTime? seT, string limitTicket, int? ticketExpirySecs, DateTime? soP, DateTime? eoP, bool? requiresTicket, bool? isRestrictive, bool? isSingleEvent, bool? isIPAP, bool? auditViolations, bool? isAccrualPositive, decimal? limitValue, decimal? accrualValue, decimal? previousConsumption, SqlParameter accruedConsumption, SqlParameter isViolation, SqlParameter retCode, SqlParameter retError, SqlParameter exceptionText)
        {
            var accrueCurrentParameter = accrueCurrent.HasValue ?
                new SqlParameter("AccrueCurrent", accrueCurrent) :
                new SqlParameter("AccrueCurrent", DBNull.Value);

            var nodeLimitIdParameter = nodeLimitId.HasValue ?
                new SqlParameter("NodeLimitId", nodeLimitId) :
                new SqlParameter("NodeLimitId", DBNull.Value);

            var nodeLimitArchiveIdParameter = nodeLimitArchiveId.HasValue ?
                new SqlParameter("NodeLimitArchiveId", nodeLimitArchiveId) :
                new SqlParameter("NodeLimitArchiveId", DBNull.Value);

            var txActionParameter = txAction != null ?
                new SqlParameter("TxAction", txAction) :
                new SqlParameter("TxAction", DBNull.Value);

            var dateNowParameter = dateNow.HasValue ?
                new SqlParameter("DateNow", dateNow) :
                new SqlParameter("DateNow", DBNull.Value);

            var sysEventIdParameter = sysEventId != null ?
                new SqlParameter("SysEventId", sysEventId) :
                new SqlParameter("SysEventId", DBNull.Value);

            var sysEventNameParameter = sysEventName != null ?
                new SqlParameter("SysEventName", sysEventName) :
                new SqlParameter("SysEventName", DBNull.Value);

            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", DBNull.Value);

            var limitTicketParameter = limitTicket != null ?
                new SqlParameter("LimitTicket", limitTicket) :
                new SqlParameter("LimitTicket", DBNull.Value);

            var ticketExpirySecsParameter = ticketExpirySecs.HasValue ?
                new SqlParameter("TicketExpirySecs", ticketExpirySecs) :
                new SqlParameter("TicketExpirySecs", DBNull.Value);

            // SoP and EoP are converted independently. Nothing here checks that SoP comes before
            // EoP, so a reversed pair is forwarded as given.
            var soPParameter = soP.HasValue ?
                new SqlParameter("SoP", soP) :
                new SqlParameter("SoP", DBNull.Value);

            var eoPParameter = eoP.HasValue ?
                new SqlParameter("EoP", eoP) :
                new SqlParameter("EoP", DBNull.Value);

            var requiresTicketParameter = requiresTicket.HasValue ?
                new SqlParameter("RequiresTicket", requiresTicket) :
                new SqlParameter("RequiresTicket", DBNull.Value);

            var isRestrictiveParameter = isRestrictive.HasValue ?
                new SqlParameter("IsRestrictive", isRestrictive) :
                new SqlParameter("IsRestrictive", DBNull.Value);

            var isSingleEventParameter = isSingleEvent.HasValue ?
                new SqlParameter("IsSingleEvent", isSingleEvent) :
                new SqlParameter("IsSingleEvent", DBNull.Value);

            var isIPAPParameter = isIPAP.HasValue ?
                new SqlParameter("IsIPAP", isIPAP) :
                new SqlParameter("IsIPAP", DBNull.Value);

            var auditViolationsParameter = auditViolations.HasValue ?
                new SqlParameter("AuditViolations", auditViolations) :
                new SqlParameter("AuditViolations", DBNull.Value);

            var isAccrualPositiveParameter = isAccrualPositive.HasValue ?
                new SqlParameter("IsAccrualPositive", isAccrualPositive) :
                new SqlParameter("IsAccrualPositive", DBNull.Value);

            var limitValueParameter = limitValue.HasValue ?
                new SqlParameter("LimitValue", limitValue) :
                new SqlParameter("LimitValue", DBNull.Value);

            var accrualValueParameter = accrualValue.HasValue ?
                new SqlParameter("AccrualValue", accrualValue) :
                new SqlParameter("AccrualValue", DBNull.Value);

            // previousConsumption is an input only. A caller needing the resulting figure reads it
            // from the accruedConsumption parameter, provided that parameter's Direction is
            // non-Input.
            var previousConsumptionParameter = previousConsumption.HasValue ?
                new SqlParameter("PreviousConsumption", previousConsumption) :
                new SqlParameter("PreviousConsumption", DBNull.Value);

            // The converted inputs come first, from AccrueCurrent through PreviousConsumption, and
            // exceptionText is the last argument on both providers.
            return Exec("AccrueLimit", accrueCurrentParameter, nodeLimitIdParameter, nodeLimitArchiveIdParameter, txActionParameter, dateNowParameter, sysEventIdParameter, sysEventNameParameter, seTParameter, limitTicketParameter, ticketExpirySecsParameter, soPParameter, eoPParameter, requiresTicketParameter, isRestrictiveParameter, isSingleEventParameter, isIPAPParameter, auditViolationsParameter, isAccrualPositiveParameter, limitValueParameter, accrualValueParameter, previousConsumptionParameter, accruedConsumption, isViolation, retCode, retError, exceptionText);
        }
        /// <summary>
        /// nodeId is a caller-built parameter placed first, ahead of the converted inputs, and
        /// nodeHNode and nodeHLevel follow them. Exec keeps this interleaved order, so each
        /// caller-built parameter must stay where the procedure declares it.
        /// </summary>
        public virtual int CreateNode(SqlParameter nodeId, int? parentNodeId, int? classId, string extId, string extTag, SqlParameter nodeHNode, SqlParameter nodeHLevel, SqlParameter retCode, SqlParameter retError)
        {
            // A null parentNodeId is sent as SQL NULL, so how a node without a parent is handled
            // is decided by the procedure.
            var parentNodeIdParameter = parentNodeId.HasValue ?
                new SqlParameter("ParentNodeId", parentNodeId) :
                new SqlParameter("ParentNodeId", DBNull.Value);

            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", DBNull.Value);

            var extIdParameter = extId != null ?
                new SqlParameter("ExtId", extId) :
                new SqlParameter("ExtId", DBNull.Value);

            var extTagParameter = extTag != null ?
                new SqlParameter("ExtTag", extTag) :
                new SqlParameter("ExtTag", DBNull.Value);

            // Example: with nodeId named NodeId and set to Output, SQL Server receives text
            // starting EXEC CreateNode @NodeId OUTPUT, @ParentNodeId, @ClassId, @ExtId, @ExtTag,
            // followed by the remaining caller-built parameters.
            return Exec("CreateNode", nodeId, parentNodeIdParameter, classIdParameter, extIdParameter, extTagParameter, nodeHNode, nodeHLevel, retCode, retError);
        }
        /// <summary>
        /// Caller-built parameters are interleaved with converted inputs. The order is nLId, then
        /// LimitPeriodicityId, NodeId, NodeChain and NodeChainStr, then isExplicit,
        /// nodeImplicitLimitId and limitValue, then TopCeiling, then consumption, startOfPeriod,
        /// endOfPeriod, status, retCode and retError.
        /// </summary>
        public virtual int CreateNodeLimit(SqlParameter nLId, int? limitPeriodicityId, int? nodeId, string nodeChain, string nodeChainStr, SqlParameter isExplicit, SqlParameter nodeImplicitLimitId, SqlParameter limitValue, decimal? topCeiling, SqlParameter consumption, SqlParameter startOfPeriod, SqlParameter endOfPeriod, SqlParameter status, SqlParameter retCode, SqlParameter retError)
        {
            var limitPeriodicityIdParameter = limitPeriodicityId.HasValue ?
                new SqlParameter("LimitPeriodicityId", limitPeriodicityId) :
                new SqlParameter("LimitPeriodicityId", DBNull.Value);

            var nodeIdParameter = nodeId.HasValue ?
                new SqlParameter("NodeId", nodeId) :
                new SqlParameter("NodeId", DBNull.Value);

            // NodeChain and NodeChainStr are converted separately, so a null in one does not
            // affect the other.
            var nodeChainParameter = nodeChain != null ?
                new SqlParameter("NodeChain", nodeChain) :
                new SqlParameter("NodeChain", DBNull.Value);

            var nodeChainStrParameter = nodeChainStr != null ?
                new SqlParameter("NodeChainStr", nodeChainStr) :
                new SqlParameter("NodeChainStr", DBNull.Value);

            // TopCeiling is the only decimal built here. The nearby limitValue is a caller-built
            // parameter, so its own Direction, not this method, decides whether it is marked
            // OUTPUT.
            var topCeilingParameter = topCeiling.HasValue ?
                new SqlParameter("TopCeiling", topCeiling) :
                new SqlParameter("TopCeiling", DBNull.Value);

            // The argument list mirrors the interleaving in the signature; moving a caller-built
            // parameter shifts every later value onto a different procedure parameter.
            return Exec("CreateNodeLimit", nLId, limitPeriodicityIdParameter, nodeIdParameter, nodeChainParameter, nodeChainStrParameter, isExplicit, nodeImplicitLimitId, limitValue, topCeilingParameter, consumption, startOfPeriod, endOfPeriod, status, retCode, retError);
        }
        /// <summary>
        /// soP and eoP are caller-built parameters placed right after SeT, while lastSoP and
        /// lastEoP are plain inputs near the end. When soP and eoP have a non-Input Direction,
        /// their values are read back from them after the call.
        /// </summary>
        public virtual int GetSoPEoP(DateTime? seT, SqlParameter soP, SqlParameter eoP, int? firstDOW, int? firstMOY, int? firstDOMOY, int? firstDOM, int? firstHOD, string sQLUnit, int? multiplier, DateTime? lastSoP, DateTime? lastEoP, SqlParameter retCode, SqlParameter retError)
        {
            var seTParameter = seT.HasValue ?
                new SqlParameter("SeT", seT) :
                new SqlParameter("SeT", DBNull.Value);

            var firstDOWParameter = firstDOW.HasValue ?
                new SqlParameter("FirstDOW", firstDOW) :
                new SqlParameter("FirstDOW", DBNull.Value);

            var firstMOYParameter = firstMOY.HasValue ?
                new SqlParameter("FirstMOY", firstMOY) :
                new SqlParameter("FirstMOY", DBNull.Value);

            var firstDOMOYParameter = firstDOMOY.HasValue ?
                new SqlParameter("FirstDOMOY", firstDOMOY) :
                new SqlParameter("FirstDOMOY", DBNull.Value);

            var firstDOMParameter = firstDOM.HasValue ?
                new SqlParameter("FirstDOM", firstDOM) :
                new SqlParameter("FirstDOM", DBNull.Value);

            var firstHODParameter = firstHOD.HasValue ?
                new SqlParameter("FirstHOD", firstHOD) :
                new SqlParameter("FirstHOD", DBNull.Value);

            var sQLUnitParameter = sQLUnit != null ?
                new SqlParameter("SQLUnit", sQLUnit) :
                new SqlParameter("SQLUnit", DBNull.Value);

            var multiplierParameter = multiplier.HasValue ?
                new SqlParameter("Multiplier", multiplier) :
                new SqlParameter("Multiplier", DBNull.Value);

            // LastSoP and LastEoP are handled independently, so either one alone can reach the
            // procedure as NULL.
            var lastSoPParameter = lastSoP.HasValue ?
                new SqlParameter("LastSoP", lastSoP) :
                new SqlParameter("LastSoP", DBNull.Value);

            var lastEoPParameter = lastEoP.HasValue ?
                new SqlParameter("LastEoP", lastEoP) :
                new SqlParameter("LastEoP", DBNull.Value);

            // Order: SeT, soP, eoP, the five First values, SQLUnit, Multiplier, LastSoP, LastEoP,
            // retCode, retError.
            return Exec("GetSoPEoP", seTParameter, soP, eoP, firstDOWParameter, firstMOYParameter, firstDOMOYParameter, firstDOMParameter, firstHODParameter, sQLUnitParameter, multiplierParameter, lastSoPParameter, lastEoPParameter, retCode, retError);
        }
        /// <summary>
        /// Converts ClassId, Action, CheckClassId, Direction and Delimiter, then passes classChain,
        /// classHPathId, retCode and retError through in that order.
        /// </summary>
        public virtual int GMDGetClassChain(int? classId, string action, int? checkClassId, string direction, string delimiter, SqlParameter classChain, SqlParameter classHPathId, SqlParameter retCode, SqlParameter retError)
        {
            var classIdParameter = classId.HasValue ?
                new SqlParameter("ClassId", classId) :
                new SqlParameter("ClassId", DBNull.Value);

            var actionParameter = action != null ?
                new SqlParameter("Action", action) :
                new SqlParameter("Action", DBNull.Value);

            var checkClassIdParameter = checkClassId.HasValue ?
                new SqlParameter("CheckClassId", checkClassId) :
                new SqlParameter("CheckClassId", DBNull.Value);

            var directionParameter = direction != null ?
                new SqlParameter("Direction", direction) :
                new SqlParameter("Direction", DBNull.Value);

            // Delimiter is forwarded exactly: an empty string stays an empty string, and only null
            // becomes NULL.
            var delimiterParameter = delimiter != null ?
                new SqlParameter("Delimiter", delimiter) :
                new SqlParameter("Delimiter", DBNull.Value);

            // Any of classChain, classHPathId, retCode and retError with a non-Input Direction is
            // filled in after the call through the caller's own objects.
            return Exec("GMDGetClassChain", classIdParameter, actionParameter, checkClassIdParameter, directionParameter, delimiterParameter, classChain, classHPathId, retCode, retError);
        }

        /// <summary>
        /// Calls the procedure with its parameters bound in order: CALL on PostgreSQL (the SQL
        /// Server parameters are copied into Npgsql ones, and the outputs copied back), EXEC with
        /// OUTPUT on SQL Server.
        /// </summary>
        private int Exec(string procedure, params SqlParameter[] parameters)
        {
            // Any provider other than Npgsql takes the SQL Server path. Each parameter becomes
            // @Name in the text, with OUTPUT added when its Direction is not Input, and EF Core
            // binds the same objects, so results land in the caller's SqlParameter instances.
            // Example: an Output parameter named RetCode renders as @RetCode OUTPUT, an Input one
            // named ClassId as @ClassId, joined with commas in array order.
            if (!Database.IsNpgsql())
                return Database.ExecuteSqlRaw("EXEC " + procedure + " " + string.Join(", ", parameters.Select(p => "@" + p.ParameterName + (p.Direction == System.Data.ParameterDirection.Input ? "" : " OUTPUT"))), parameters);
            // Npgsql cannot take SqlParameter objects, so each is copied into an NpgsqlParameter
            // with the same name and value, and a null Value becomes DBNull.Value. Input stays
            // Input, while every other direction becomes InputOutput, because a PostgreSQL CALL
            // takes an argument in each OUT position and returns results there.
            var bound = parameters.Select(p => new Npgsql.NpgsqlParameter(p.ParameterName, p.Value ?? DBNull.Value) { Direction = p.Direction == System.Data.ParameterDirection.Input ? p.Direction : System.Data.ParameterDirection.InputOutput }).ToArray();
            // The double-quoted name makes PostgreSQL match the procedure case-sensitively, so it
            // must exist with exactly the casing passed in, such as TxLimits. Placeholders follow
            // array order and carry no OUTPUT marker.
            var result = Database.ExecuteSqlRaw("CALL \"" + procedure + "\"(" + string.Join(", ", bound.Select(p => "@" + p.ParameterName)) + ")", bound);
            // Results are copied back by index, which works because bound[i] was built from
            // parameters[i]. Only non-Input parameters are written, so input values stay untouched
            // and outputs appear in the caller's objects just as on SQL Server.
            for (var i = 0; i < parameters.Length; i++)
                if (parameters[i].Direction != System.Data.ParameterDirection.Input) parameters[i].Value = bound[i].Value;
            // The value returned on both paths is ExecuteSqlRaw's affected-row count, not a
            // procedure status. Callers get status through parameters such as retCode.
            return result;
        }
    }
}
